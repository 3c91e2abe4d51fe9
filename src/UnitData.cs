/*
 * Everything a scene holds of one unit: who it is (identity, whose class tells the unit type),
 * where it stands, how it looks and its fight state. instanceID numbers it in its scene.
 */
using ShineEngine;

/// <summary>
/// 224-单位数据
/// </summary>
public class UnitData:BaseData
{
	/** 数据ID */
	public const int dataID=224;
	
	/** 场景中的实例ID */
	public int instanceID;
	
	/** 身份 */
	public UnitIdentityData identity;
	
	/** 位置 */
	public UnitPosData pos;
	
	/** 形象 */
	public UnitAvatarData avatar;
	
	/** 战斗 */
	public UnitFightData fight;
	
	public UnitData()
	{
		_dataID=dataID;
	}
	
	/** 角色身份(角色单位的) */
	public CharacterIdentityData getCharacterIdentity()
	{
		return (CharacterIdentityData)identity;
	}
	
	public override string getDataClassName()
	{
		return "UnitData";
	}
	
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		instanceID=stream.readInt();
		identity=(UnitIdentityData)stream.readDataSimpleNotNull();
		pos=new UnitPosData();
		pos.readBytesSimple(stream);
		avatar=new UnitAvatarData();
		avatar.readBytesSimple(stream);
		fight=new UnitFightData();
		fight.readBytesSimple(stream);
	}
	
	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		stream.writeInt(instanceID);
		stream.writeDataSimpleNotNull(identity);
		pos.writeBytesSimple(stream);
		avatar.writeBytesSimple(stream);
		fight.writeBytesSimple(stream);
	}
}
