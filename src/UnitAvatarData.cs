/*
 * How a unit looks: its model (-1 for the fight unit's own) and the parts shown on it, by part
 * type.
 */
using ShineEngine;

/// <summary>
/// 226-单位形象数据
/// </summary>
public class UnitAvatarData:BaseData
{
	/** 数据ID */
	public const int dataID=226;
	
	/** 模型ID(-1为战斗单位的) */
	public int modelID=-1;
	
	/** 部件(类型:部件ID) */
	public IntIntMap parts;
	
	public UnitAvatarData()
	{
		_dataID=dataID;
	}
	
	public override string getDataClassName()
	{
		return "UnitAvatarData";
	}
	
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		modelID=stream.readInt();
		parts=new IntIntMap();
		
		for(int i=stream.readLen();i>0;--i)
		{
			int key=stream.readInt();
			parts.put(key,stream.readInt());
		}
	}
	
	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		stream.writeInt(modelID);
		stream.writeLen(parts.size());
		
		parts.forEach((k,v)=>
		{
			stream.writeInt(k);
			stream.writeInt(v);
		});
	}
	
	protected override void toCopy(BaseData data)
	{
		UnitAvatarData mData=(UnitAvatarData)data;
		modelID=mData.modelID;
		parts=new IntIntMap();
		mData.parts.forEach((k,v)=>parts.put(k,v));
	}
	
	public override void initDefault()
	{
		modelID=-1;
		parts=new IntIntMap();
	}
}
