/*
 * Reads elements placed in a scene, keys them by scene id and instance id, and registers each one
 * with its scene's ScenePlaceConfig as soon as it is read.
 */
using ShineEngine;

public class ScenePlaceElementConfig:BaseConfig
{
	private static LongObjectMap<ScenePlaceElementConfig> _dic;
	
	/** 场景ID */
	public int sceneID;
	/** 实例id */
	public int instanceID;
	/** 类型 */
	public int type;
	/** id */
	public int id;
	/** 等级 */
	public int level;
	/** 阵营 */
	public int force;
	/** 开服初始化添加 */
	public bool isInitAdd;
	/** 坐标 */
	public float[] pos;
	
	public ScenePlaceElementConfig()
	{
		
	}
	
	public static ScenePlaceElementConfig get(int sceneID,int instanceID)
	{
		// The key is sceneID shifted left 32 bits OR instanceID, so scene 2 with instance 7 gives
		// 8589934592|7 = 8589934599.
		return _dic.get((long)sceneID<<32|instanceID);
	}
	
	public static void setDic(LongObjectMap<ScenePlaceElementConfig> dic )
	{
		_dic=dic;
	}
	
	public static LongObjectMap<ScenePlaceElementConfig> getDic()
	{
		return _dic;
	}
	
	/** 从数据流读取(简版) */
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		sceneID=stream.readInt();
		instanceID=stream.readInt();
		type=stream.readInt();
		{
			// The position is a length-prefixed float list that sits between type and id in the
			// stream.
			int length=stream.readLen();
			pos=new float[length];
			for(int i1=0;i1<length;++i1)
			{
				float v2=stream.readFloat();
				pos[i1]=v2;
			}
		}
		id=stream.readInt();
		level=stream.readInt();
		force=stream.readInt();
		isInitAdd=stream.readBoolean();
	}
	
	/** 读完后处理 */
	protected override void afterReadConfig()
	{
		base.afterReadConfig();
		// The ScenePlaceConfig for sceneID must be available before this table is read, because
		// its result is used directly.
		ScenePlaceConfig.get(sceneID).addElement(this);
	}
	
	/** 全部加载完后处理 */
	public static void afterReadConfigAll()
	{
	
	}
}
