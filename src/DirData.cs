/*
 * A facing: direction is the heading in the ground plane in radians (0 faces right, PI faces left),
 * directionX the pitch.
 */
using ShineEngine;
using UnityEngine;

/// <summary>
/// 202-朝向数据
/// </summary>
public class DirData:BaseData
{
	/** 数据ID */
	public const int dataID=202;
	
	/** 朝向(弧度) */
	public float direction;
	
	/** 俯仰(弧度) */
	public float directionX;
	
	public DirData()
	{
		_dataID=dataID;
	}
	
	public override string getDataClassName()
	{
		return "DirData";
	}
	
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		direction=stream.readFloat();
		directionX=stream.readFloat();
	}
	
	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		stream.writeFloat(direction);
		stream.writeFloat(directionX);
	}
	
	protected override void toCopy(BaseData data)
	{
		copyDir((DirData)data);
	}
	
	protected override void toShadowCopy(BaseData data)
	{
		copyDir((DirData)data);
	}
	
	/** 复制朝向 */
	public void copyDir(DirData dir)
	{
		direction=dir.direction;
		directionX=dir.directionX;
	}
	
	/** 写成旋转(绕y轴朝向,绕x轴俯仰) */
	public void setToQuaternion(ref Quaternion q)
	{
		q=Quaternion.Euler(directionX*180f/Mathf.PI,-direction*180f/Mathf.PI,0f);
	}
}
