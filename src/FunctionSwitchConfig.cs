/*
 * Reads a switch's open and close conditions, each a list of int lists, into a static array
 * indexed by id; get returns null for ids outside the array.
 */
using ShineEngine;

public class FunctionSwitchConfig:BaseConfig
{
	private static FunctionSwitchConfig[] _dic;
	
	/** id */
	public int id;
	/** 开启的条件(开关ID) */
	public int[][] openConditions;
	/** 关闭的条件 */
	public int[][] closeConditions;
	
	public FunctionSwitchConfig()
	{
		
	}
	
	public static FunctionSwitchConfig get(int id)
	{
		return (id<0 || id>=_dic.Length)? null : _dic[id];
	}
	
	public static void setDic(FunctionSwitchConfig[] dic )
	{
		_dic=dic;
	}
	
	public static FunctionSwitchConfig[] getDic()
	{
		return _dic;
	}
	
	/** 从数据流读取(简版) */
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		id=stream.readInt();
		{
			// The outer count gives the number of condition lists, and each inner list carries its
			// own count followed by that many ints, so counts and values 2, 1, 7, 2, 4, 5 yield
			// {{7},{4,5}}.
			int length=stream.readLen();
			openConditions=new int[length][];
			for(int i2=0;i2<length;++i2)
			{
				int[] v4;
				{
					int length1=stream.readLen();
					v4=new int[length1];
					for(int i5=0;i5<length1;++i5)
					{
						int v6=stream.readInt();
						v4[i5]=v6;
					}
				}
				openConditions[i2]=v4;
			}
		}
		{
			// Close conditions use the same nested layout and follow the open conditions.
			int length=stream.readLen();
			closeConditions=new int[length][];
			for(int i2=0;i2<length;++i2)
			{
				int[] v4;
				{
					int length1=stream.readLen();
					v4=new int[length1];
					for(int i5=0;i5<length1;++i5)
					{
						int v6=stream.readInt();
						v4[i5]=v6;
					}
				}
				closeConditions[i2]=v4;
			}
		}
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
