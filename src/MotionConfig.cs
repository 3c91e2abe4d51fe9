/*
 * Reads motion rows, each with a name, a use name, a description and a cancel motion id, into a
 * static array indexed by id; get returns null for ids outside the array.
 */
using ShineEngine;

public class MotionConfig:BaseConfig
{
	private static MotionConfig[] _dic;
	
	/** id */
	public int id;
	/** 动作英文名 */
	public string name;
	/** 动作使用名 */
	public string useName;
	/** 动作描述 */
	public string describe;
	/** 取消动作ID */
	public int backID;
	
	public MotionConfig()
	{
		
	}
	
	public static MotionConfig get(int id)
	{
		return (id<0 || id>=_dic.Length)? null : _dic[id];
	}
	
	public static void setDic(MotionConfig[] dic )
	{
		_dic=dic;
	}
	
	public static MotionConfig[] getDic()
	{
		return _dic;
	}
	
	/** 从数据流读取(简版) */
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		id=stream.readInt();
		name=stream.readUTF();
		// describe is read before useName, so the stream order differs from the field order and
		// must match how the data is written.
		describe=stream.readUTF();
		useName=stream.readUTF();
		backID=stream.readInt();
	}
	
	/** 读完后处理 */
	protected override void afterReadConfig()
	{
		base.afterReadConfig();
		
	}
	
	/** 全部加载完后处理 */
	public static void afterReadConfigAll()
	{
	
	}
}
