/*
 * What a scene starts with: the units in it. The side that runs the scene makes it
 * (ScenePlayLogic.makeSceneEnterData), and the scene is entered from it (initEnterData).
 */
using ShineEngine;

/// <summary>
/// 212-场景进入数据
/// </summary>
public class SceneEnterData:BaseData
{
	/** 数据ID */
	public const int dataID=212;
	
	/** 单位组 */
	public SList<UnitData> units=new SList<UnitData>();
	
	public SceneEnterData()
	{
		_dataID=dataID;
	}
	
	public override string getDataClassName()
	{
		return "SceneEnterData";
	}
	
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		units=new SList<UnitData>();
		
		for(int i=stream.readLen();i>0;--i)
		{
			UnitData v=new UnitData();
			v.readBytesSimple(stream);
			units.add(v);
		}
	}
	
	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		stream.writeLen(units.size());
		
		foreach(UnitData v in units)
			v.writeBytesSimple(stream);
	}
	
	protected override void toShadowCopy(BaseData data)
	{
		units=((SceneEnterData)data).units;
	}
	
	protected override void toCopy(BaseData data)
	{
		units=new SList<UnitData>();
		
		foreach(UnitData v in ((SceneEnterData)data).units)
			units.add((UnitData)v.clone());
	}
	
	public override void initDefault()
	{
		units=new SList<UnitData>();
	}
}
