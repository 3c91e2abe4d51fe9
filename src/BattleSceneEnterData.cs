/*
 * A battle scene's enter data: besides the units, the battle state and the time left in it (ms).
 */
using ShineEngine;

/// <summary>
/// 213-战斗场景进入数据
/// </summary>
public class BattleSceneEnterData:SceneEnterData
{
	/** 数据ID */
	public new const int dataID=213;
	
	/** 状态 */
	public int state;
	
	/** 状态剩余时间(ms) */
	public int timeTick;
	
	public BattleSceneEnterData()
	{
		_dataID=dataID;
	}
	
	public override string getDataClassName()
	{
		return "BattleSceneEnterData";
	}
	
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		base.toReadBytesSimple(stream);
		state=stream.readInt();
		timeTick=stream.readInt();
	}
	
	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		base.toWriteBytesSimple(stream);
		stream.writeInt(state);
		stream.writeInt(timeTick);
	}
	
	protected override void toShadowCopy(BaseData data)
	{
		base.toShadowCopy(data);
		toCopyState((BattleSceneEnterData)data);
	}
	
	protected override void toCopy(BaseData data)
	{
		base.toCopy(data);
		toCopyState((BattleSceneEnterData)data);
	}
	
	private void toCopyState(BattleSceneEnterData data)
	{
		state=data.state;
		timeTick=data.timeTick;
	}
}
