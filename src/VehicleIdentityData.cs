/*
 * A vehicle variant of the unit identity: every hook passes straight to UnitIdentityData, so the
 * fields and binary layout are identical, and only the data ID and the printed class name differ.
 */
using ShineEngine;

/// <summary>
/// 232-载具身份数据
/// </summary>
public class VehicleIdentityData:UnitIdentityData
{
	/** 数据ID */
	public new const int dataID=232;
	
	public VehicleIdentityData():base()
	{
		// Runs after the base constructor has set 229; replacing it with 232 makes getUnitType
		// return 6 for vehicles.
		_dataID=dataID;
	}
	
	public override string getDataClassName()
	{
		return "VehicleIdentityData";
	}
	
	/// <summary>
	/// 简版读取
	/// </summary>
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		base.toReadBytesSimple(stream);
	}
	
	/// <summary>
	/// 简版写入
	/// </summary>
	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		base.toWriteBytesSimple(stream);
	}
	
	protected override void toShadowCopy(BaseData data)
	{
		base.toShadowCopy(data);
	}
	
	protected override void toCopy(BaseData data)
	{
		base.toCopy(data);
	}
	
	protected override bool toDataEquals(BaseData data)
	{
		if(!base.toDataEquals(data))
			return false;
		
		return true;
	}
	
	protected override void toWriteDataString(DataWriter writer)
	{
		base.toWriteDataString(writer);
	}
	
	public override void initDefault()
	{
		base.initDefault();
	}
}
