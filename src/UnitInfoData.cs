/*
 * What a scene knows of a unit before it is in the scene: its identity, whose class (character,
 * puppet...) travels with it.
 */
using ShineEngine;

/// <summary>
/// 215-单位信息数据
/// </summary>
public class UnitInfoData:BaseData
{
	/** 数据ID */
	public const int dataID=215;
	
	/** 身份 */
	public UnitIdentityData identity;
	
	public UnitInfoData()
	{
		_dataID=dataID;
	}
	
	public override string getDataClassName()
	{
		return "UnitInfoData";
	}
	
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		identity=(UnitIdentityData)stream.readDataSimpleNotNull();
	}
	
	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		stream.writeDataSimpleNotNull(identity);
	}
	
	protected override void toCopy(BaseData data)
	{
		identity=(UnitIdentityData)((UnitInfoData)data).identity.clone();
	}
	
	protected override void toShadowCopy(BaseData data)
	{
		identity=((UnitInfoData)data).identity;
	}
}
