/*
 * The logic over a unit of a player kept outside scenes (a character): its use data and the fight
 * data logic over the data's fight part. init with isNew fills the fight part from the fight unit's
 * config (skills, base attributes, level buffs). A scene takes it as a signed unit: the player it
 * belongs to, the player who controls it and the role show data it shows there.
 */
using ShineEngine;

/// <summary>
/// 单位使用逻辑
/// </summary>
public class MUnitUseLogic
{
	protected MUnitUseData _data;
	
	protected MUnitFightDataLogic _fightLogic;
	
	/** 所属玩家 */
	protected Player _player;
	
	/** 所属玩家ID */
	protected long _belongPlayerID=-1L;
	
	/** 控制玩家ID */
	protected long _controlPlayerID=-1L;
	
	/** 场景中显示的角色数据 */
	protected RoleShowData _signedRoleShowData;
	
	/** 初始化(isNew:本地新建的数据,按配置补全战斗数据) */
	public void init(MUnitUseData data,bool isNew)
	{
		setData(data);
		
		_fightLogic=new MUnitFightDataLogic();
		makeFightDataLogic(_fightLogic);
		_fightLogic.setData(data.fight);
		
		if(isNew)
			_fightLogic.initByFightUnit(data.getFightUnitID(),data.level);
	}
	
	protected virtual void setData(MUnitUseData data)
	{
		_data=data;
	}
	
	protected virtual void makeFightDataLogic(MUnitFightDataLogic logic)
	{
	}
	
	public MUnitUseData getData()
	{
		return _data;
	}
	
	public MUnitFightDataLogic getFightLogic()
	{
		return _fightLogic;
	}
	
	public AttributeDataLogic getAttributeLogic()
	{
		return _fightLogic.attribute;
	}
	
	/** 绑定玩家 */
	public void setPlayer(Player player)
	{
		_player=player;
		_belongPlayerID=player.role.playerID;
		_controlPlayerID=player.role.playerID;
		_fightLogic.setPlayer(player);
	}
	
	public void setBelongPlayerID(long playerID)
	{
		_belongPlayerID=playerID;
	}
	
	public long getBelongPlayerID()
	{
		return _belongPlayerID;
	}
	
	/** 设置控制玩家 */
	public void setControlPlayer(Player player)
	{
		_controlPlayerID=player.role.playerID;
	}
	
	public long getControlPlayerID()
	{
		return _controlPlayerID;
	}
	
	public void setSignedRoleShowData(RoleShowData data)
	{
		_signedRoleShowData=data;
	}
	
	/** 场景中显示的角色数据(未设为所属玩家的) */
	public RoleShowData getSignedRoleShowData()
	{
		if(_signedRoleShowData!=null)
			return _signedRoleShowData;
		
		return _player!=null ? _player.role.createRoleShowData() : null;
	}
	
	public void dispose()
	{
		_fightLogic.setPlayer(null);
		_player=null;
	}
}
