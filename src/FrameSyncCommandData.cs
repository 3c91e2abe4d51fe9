/*
 * One control command for a frame-synced scene: its type with its int and float arguments.
 */
using ShineEngine;

/// <summary>
/// 211-帧同步指令数据
/// </summary>
public class FrameSyncCommandData:BaseData
{
	/** 数据ID */
	public const int dataID=211;
	
	/** 指令类型 */
	public int type;
	
	public int[] ints;
	
	public float[] floats;
	
	public FrameSyncCommandData()
	{
		_dataID=dataID;
	}
	
	public override string getDataClassName()
	{
		return "FrameSyncCommandData";
	}
	
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		type=stream.readInt();
		ints=new int[stream.readLen()];
		
		for(int i=0;i<ints.Length;++i)
			ints[i]=stream.readInt();
		
		floats=new float[stream.readLen()];
		
		for(int i=0;i<floats.Length;++i)
			floats[i]=stream.readFloat();
	}
	
	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		stream.writeInt(type);
		stream.writeLen(ints.Length);
		
		foreach(int v in ints)
			stream.writeInt(v);
		
		stream.writeLen(floats.Length);
		
		foreach(float v in floats)
			stream.writeFloat(v);
	}
}
