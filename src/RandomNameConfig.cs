/*
 * Reads name fragments tagged with a group, then, once all rows are loaded, builds per-group pools
 * of first and second names that randomName draws from.
 */
using ShineEngine;

public class RandomNameConfig:BaseConfig
{
	private static IntObjectMap<RandomNameConfig> _dic;
	
	/** id */
	public int id;
	/** 名字一 */
	public string firstName;
	/** 名字二 */
	public string secondName;
	/** 随机组 */
	public int group;
	
	/// <summary>
	/// This is built only by afterReadConfigAll, and randomName relies on it, so that call must
	/// follow setDic and come before any name request.
	/// </summary>
	private static IntObjectMap<RandomNameGroupData> _randomDic;
	
	public RandomNameConfig()
	{
		
	}
	
	public static RandomNameConfig get(int id)
	{
		return _dic.get(id);
	}
	
	public static void setDic(IntObjectMap<RandomNameConfig> dic )
	{
		_dic=dic;
	}
	
	public static IntObjectMap<RandomNameConfig> getDic()
	{
		return _dic;
	}
	
	/** 从数据流读取(简版) */
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		id=stream.readInt();
		firstName=stream.readUTF();
		secondName=stream.readUTF();
		group=stream.readInt();
	}
	
	/** 读完后处理 */
	protected override void afterReadConfig()
	{
		base.afterReadConfig();
		
	}
	
	/** 全部加载完后处理 */
	public static void afterReadConfigAll()
	{
		// The pools are rebuilt from scratch on every call, and with no map set they stay empty.
		_randomDic=new IntObjectMap<RandomNameGroupData>();
		
		if(_dic!=null)
		{
			RandomNameConfig[] values=_dic.getValues();
			
			for(int i=values.Length-1;i>=0;--i)
			{
				RandomNameConfig v=values[i];
				
				if(v!=null)
				{
					RandomNameGroupData mData=_randomDic.computeIfAbsent(v.group,k=>
					{
						return new RandomNameGroupData();
					});
					
					// Empty fragments are skipped, so a row may add to only one of the two pools.
					if(!v.firstName.isEmpty())
					{
						mData.firstNames.add(v.firstName);
					}
					
					if(!v.secondName.isEmpty())
					{
						mData.secondNames.add(v.secondName);
					}
				}
			}
		}
	}
	
	public static string randomName(int group)
	{
		RandomNameGroupData mData=_randomDic.get(group);
	
		if(mData==null)
		{
			// An unknown group reports an error and then falls back to an empty string.
			Ctrl.throwError("没有此随机名字组");
			return "";
		}
	
		return mData.randomName();
	}
}
