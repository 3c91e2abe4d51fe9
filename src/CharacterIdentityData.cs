/*
 * The identity of a character: id is its character config id, and roleShowData how its player shows
 * (name, portrait...).
 */
using ShineEngine;

/// <summary>
/// 218-角色身份数据
/// </summary>
public class CharacterIdentityData:UnitIdentityData
{
	/** 数据ID */
	public new const int dataID=218;
	
	/** 角色显示数据 */
	public RoleShowData roleShowData;
	
	public CharacterIdentityData()
	{
		_dataID=dataID;
		type=UnitType.Character;
	}
	
	public override string getDataClassName()
	{
		return "CharacterIdentityData";
	}
	
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		base.toReadBytesSimple(stream);
		roleShowData=(RoleShowData)stream.readDataSimpleNotNull();
	}
	
	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		base.toWriteBytesSimple(stream);
		stream.writeDataSimpleNotNull(roleShowData);
	}
	
	protected override void toCopy(BaseData data)
	{
		base.toCopy(data);
		roleShowData=(RoleShowData)((CharacterIdentityData)data).roleShowData.clone();
	}
	
	protected override void toShadowCopy(BaseData data)
	{
		base.toShadowCopy(data);
		roleShowData=((CharacterIdentityData)data).roleShowData;
	}
	
	public override int getFightUnitID()
	{
		return CharacterConfig.get(id).fightUnitID;
	}
}
