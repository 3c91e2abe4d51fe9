/*
 * Reads scene effect rows, each with a name, a model id, an effect id and an auto-remove time,
 * into a static int-keyed map looked up by id.
 */
using ShineEngine;

public class SceneEffectConfig:BaseConfig
{
	private static IntObjectMap<SceneEffectConfig> _dic;
	
	/** id */
	public int id;
	/** 名称 */
	public string name;
	/** 建模ID */
	public int modelID;
	/** 自动消失时间 ms(ms=0永不消失 -1服务端主动删除) */
	public int autoRemoveTime;
	/** 特效ID ==-1无特效 */
	public int effectID;
	
	public SceneEffectConfig()
	{
		
	}
	
	public static SceneEffectConfig get(int id)
	{
		// The lookup needs the map to have been set through setDic first.
		return _dic.get(id);
	}
	
	public static void setDic(IntObjectMap<SceneEffectConfig> dic )
	{
		_dic=dic;
	}
	
	public static IntObjectMap<SceneEffectConfig> getDic()
	{
		return _dic;
	}
	
	/** 从数据流读取(简版) */
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		id=stream.readInt();
		name=stream.readUTF();
		modelID=stream.readInt();
		// effectID is read before autoRemoveTime, the reverse of their declaration order.
		effectID=stream.readInt();
		autoRemoveTime=stream.readInt();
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
