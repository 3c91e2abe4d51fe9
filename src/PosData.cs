/*
 * A point in the scene (x, y, z), with the conversions to and from Unity's Vector3.
 */
using ShineEngine;
using UnityEngine;

/// <summary>
/// 201-位置数据
/// </summary>
public class PosData:BaseData
{
	/** 数据ID */
	public const int dataID=201;
	
	public float x;
	
	public float y;
	
	public float z;
	
	public PosData()
	{
		_dataID=dataID;
	}
	
	public override string getDataClassName()
	{
		return "PosData";
	}
	
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		x=stream.readFloat();
		y=stream.readFloat();
		z=stream.readFloat();
	}
	
	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		stream.writeFloat(x);
		stream.writeFloat(y);
		stream.writeFloat(z);
	}
	
	protected override void toCopy(BaseData data)
	{
		copyPos((PosData)data);
	}
	
	protected override void toShadowCopy(BaseData data)
	{
		copyPos((PosData)data);
	}
	
	/** 复制位置 */
	public void copyPos(PosData pos)
	{
		x=pos.x;
		y=pos.y;
		z=pos.z;
	}
	
	/** 从Vector3设置 */
	public void setByVector(Vector3 vec)
	{
		x=vec.x;
		y=vec.y;
		z=vec.z;
	}
	
	/** 转成Vector3 */
	public Vector3 getVector()
	{
		return new Vector3(x,y,z);
	}
}
