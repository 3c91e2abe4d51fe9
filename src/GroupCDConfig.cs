/*
 * Reads group cooldowns in milliseconds into a static array indexed by id.
 */
using ShineEngine;

public class GroupCDConfig:BaseConfig
{
	private static GroupCDConfig[] _dic;
	
	/** id */
	public int id;
	/** cd(ms) */
	public int cd;
	
	public GroupCDConfig()
	{
		
	}
	
	public static GroupCDConfig get(int id)
	{
		// There is no range check here, so an id outside the array throws
		// IndexOutOfRangeException.
		return _dic[id];
	}
	
	public static void setDic(GroupCDConfig[] dic )
	{
		_dic=dic;
	}
	
	public static GroupCDConfig[] getDic()
	{
		return _dic;
	}
	
	/** 从数据流读取(简版) */
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		// The base reader runs first, so anything it consumes comes before id and cd.
		base.toReadBytesSimple(stream);
		id=stream.readInt();
		cd=stream.readInt();
	}
}
