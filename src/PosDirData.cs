/*
 * A position with its facing, as a unit reports them with a command.
 */
using ShineEngine;

/// <summary>
/// 203-位置朝向数据
/// </summary>
public class PosDirData:BaseData
{
	/** 数据ID */
	public const int dataID=203;
	
	public PosData pos;
	
	public DirData dir;
	
	public PosDirData()
	{
		_dataID=dataID;
	}
	
	public override string getDataClassName()
	{
		return "PosDirData";
	}
	
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		pos=new PosData();
		pos.readBytesSimple(stream);
		dir=new DirData();
		dir.readBytesSimple(stream);
	}
	
	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		pos.writeBytesSimple(stream);
		dir.writeBytesSimple(stream);
	}
	
	public override void initDefault()
	{
		pos=new PosData();
		dir=new DirData();
	}
}
