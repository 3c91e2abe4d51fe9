/*
 * The identity of a puppet (a summoned unit such as a bomb): id is its puppet config id, lastTime
 * the time it has left in ms (0 for no end).
 */
using ShineEngine;

/// <summary>
/// 221-傀儡身份数据
/// </summary>
public class PuppetIdentityData:UnitIdentityData
{
	/** 数据ID */
	public new const int dataID=221;
	
	/** 剩余时间(ms) */
	public int lastTime;
	
	public PuppetIdentityData()
	{
		_dataID=dataID;
		type=UnitType.Puppet;
	}
	
	public override string getDataClassName()
	{
		return "PuppetIdentityData";
	}
	
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		base.toReadBytesSimple(stream);
		lastTime=stream.readInt();
	}
	
	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		base.toWriteBytesSimple(stream);
		stream.writeInt(lastTime);
	}
	
	public override int getFightUnitID()
	{
		return PuppetConfig.get(id).fightUnitID;
	}
}
