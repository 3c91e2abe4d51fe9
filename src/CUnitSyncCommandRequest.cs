/*
 * Tells the server of a control command a unit of this client took, with where it stood and faced.
 */
using ShineEngine;

/// <summary>
/// 客户端单位同步指令
/// </summary>
public class CUnitSyncCommandRequest:GameRequest
{
	/** 消息ID */
	public const int dataID=3104;
	
	protected int _instanceID;
	
	protected PosDirData _posDir;
	
	protected FrameSyncCommandData _command=new FrameSyncCommandData();
	
	public CUnitSyncCommandRequest(int instanceID,PosDirData posDir,int type,int[] ints,float[] floats)
	{
		_dataID=dataID;
		_instanceID=instanceID;
		_posDir=posDir;
		_command.type=type;
		_command.ints=ints;
		_command.floats=floats;
	}
	
	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		base.toWriteBytesSimple(stream);
		stream.writeInt(_instanceID);
		_posDir.writeBytesSimple(stream);
		_command.writeBytesSimple(stream);
	}
}
