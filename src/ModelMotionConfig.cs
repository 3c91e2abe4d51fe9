/*
 * Reads per-model motion rows keyed by model id and motion id, and after each row turns its raw
 * bind point arrays into a map from point id to Vector3.
 */
using ShineEngine;

public class ModelMotionConfig:BaseConfig
{
	private static LongObjectMap<ModelMotionConfig> _dic;
	
	/** id */
	public int id;
	/** 动作时间 */
	public int motionTime;
	/** 动作ID */
	public int motionID;
	/** 绑定点 */
	public float[][] bindPoints;
	/** 骨骼绑定点 */
	public SMap<int,UnityEngine.Vector3> bindPointMap;
	
	public ModelMotionConfig()
	{
		
	}
	
	public static ModelMotionConfig get(int id,int motionID)
	{
		// The key is id shifted left 32 bits OR motionID, so id 1 with motionID 5 gives
		// 4294967296|5 = 4294967301.
		return _dic.get((long)id<<32|motionID);
	}
	
	public static void setDic(LongObjectMap<ModelMotionConfig> dic )
	{
		_dic=dic;
	}
	
	public static LongObjectMap<ModelMotionConfig> getDic()
	{
		return _dic;
	}
	
	/** 从数据流读取(简版) */
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		id=stream.readInt();
		// motionID is read before motionTime, unlike their declaration order.
		motionID=stream.readInt();
		motionTime=stream.readInt();
		{
			int length=stream.readLen();
			bindPoints=new float[length][];
			for(int i1=0;i1<length;++i1)
			{
				float[] v2;
				{
					int length1=stream.readLen();
					v2=new float[length1];
					for(int i3=0;i3<length1;++i3)
					{
						float v4=stream.readFloat();
						v2[i3]=v4;
					}
				}
				bindPoints[i1]=v2;
			}
		}
	}
	
	/** 读完后处理 */
	protected override void afterReadConfig()
	{
		base.afterReadConfig();
		// Each inner array is laid out as point id, x, y and an optional z: four or more entries
		// give a full Vector3, exactly three give z = 0, and shorter arrays are skipped; rows are
		// walked last to first.
		bindPointMap=new SMap<int,UnityEngine.Vector3>();for(int i=bindPoints.Length-1;i >= 0;--i){float[] v=bindPoints[i];if(v.Length>3){bindPointMap.Add((int)v[0],new UnityEngine.Vector3(v[1],v[2],v[3]));}else if(v.Length>2){bindPointMap.Add((int)v[0],new UnityEngine.Vector3(v[1],v[2]));}}
		
	}
	
	/** 全部加载完后处理 */
	public static void afterReadConfigAll()
	{
	
	}
}
