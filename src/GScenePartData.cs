/*
 * Scene part payload with no fields of its own; reading, writing and both copies only call the
 * base class, so its stream form is exactly the base form.
 */
using ShineEngine;

public class GScenePartData:ScenePartData
{
	/// <summary>
	/// Type id stored in `_dataID` so this payload can be recognised.
	/// </summary>
	public const int dataID=10810;
	
	public GScenePartData()
	{
		_dataID=GScenePartData.dataID;
	}
	
	/** 读取字节流（简版）可能多任是数据库自动返回，需要克隆后才能赋给scene用*/
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		base.toReadBytesSimple(stream);
		
	}
	
	/** 写入字节流（简版）src用mData写入*/
	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		base.toWriteBytesSimple(stream);
		
	}
	
	/** 复制数据(潜拷贝) */
	protected override void toShadowCopy(BaseData data)
	{
		base.toShadowCopy(data);
		
	}
	
	/** 复制数据(深拷贝) */
	protected override void toCopy(BaseData data)
	{
		base.toCopy(data);
		
	}
}
