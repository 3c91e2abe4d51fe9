/*
 * A scene whose players are signed in before it starts: each brings the use logic of the character
 * it fights with (a robot gets one made for it, with a robot player id). The pre info lists each
 * one's character identity, and its unit data is that character's: its avatar and fight data are
 * the use logic's own, so the fight goes on in the character's data. In a scene this client drives
 * every unit is controlled by this client.
 */
using ShineEngine;

/// <summary>
/// 报名场景进出逻辑
/// </summary>
public class SignedSceneInOutLogic:SceneInOutLogic
{
	/** 报名的使用逻辑(玩家ID) */
	private LongObjectMap<CharacterUseLogic> _signedLogics=new LongObjectMap<CharacterUseLogic>();
	
	/** 报名的玩家(顺序) */
	private SList<UnitInfoData> _infos=new SList<UnitInfoData>();
	
	private long _robotIndex=0;
	
	/** 设置报名的使用逻辑 */
	public void setSignedLogics(CharacterUseLogic[] logics)
	{
		_signedLogics.clear();
		_infos.clear();
		
		foreach(CharacterUseLogic logic in logics)
		{
			MUnitUseData data=logic.getData();
			CharacterIdentityData identity=_scene.createCharacterIdentityData();
			identity.id=data.id;
			identity.level=data.level;
			identity.playerID=logic.getBelongPlayerID();
			identity.controlPlayerID=_scene.isDriveAll() ? GameC.player.role.playerID : logic.getControlPlayerID();
			identity.roleShowData=logic.getSignedRoleShowData();
			
			UnitInfoData info=new UnitInfoData();
			info.identity=identity;
			
			_signedLogics.put(identity.playerID,logic);
			_infos.add(info);
		}
	}
	
	/** 报名玩家的使用逻辑 */
	public CharacterUseLogic getSignedLogic(long playerID)
	{
		return _signedLogics.get(playerID);
	}
	
	/** 为机器人创建使用逻辑 */
	public virtual CharacterUseLogic createUseLogicForRobot()
	{
		return null;
	}
	
	/** 一个机器人的玩家ID(-2起往下) */
	public long getRobotPlayerID()
	{
		return -2L-(_robotIndex++);
	}
	
	public override ScenePreInfoData makePreInfo()
	{
		ScenePreInfoData re=new ScenePreInfoData();
		re.signedPlayers=_infos.ToArray();
		return re;
	}
	
	public override UnitData makeSignedUnitData(UnitInfoData info)
	{
		MUnitUseData useData=_signedLogics.get(info.identity.playerID).getData();
		
		UnitData re=new UnitData();
		re.identity=(UnitIdentityData)info.identity.clone();
		re.pos=new UnitPosData();
		re.pos.initDefault();
		re.avatar=useData.avatar;
		re.fight=useData.fight;
		return re;
	}
}
