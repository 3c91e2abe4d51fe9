/*
 * Fills the melee seats before entry. Seat 0 is the local player's current character, and every
 * other seat up to GGlobal.meleePlayerNum gets a robot built here. Each robot has default save
 * data, a character picked at random from the config list, a random name and a robot player ID.
 * Its controller is set to the local player, so the local client drives the bots.
 */
using UnityEngine;
using ShineEngine;
using static ShineEngine.MathUtils;
using static ShineEngine.ObjectUtils;
using static ShineEngine.NumberUtils;
using static ShineEngine.StringUtils;
using static ShineEngine.ArrayUtils;
using static ShineEngine.ToolFunc;
using static ShineEngine.URLUtils;
using static ShineEngine.WorldGirdUtils;
using static ShineEngine.EnvironmentUtils;
using static ShineEngine.DateControl;
using static ShineEngine.FileUtils;
using static ShineEngine.EditorUtils;
using static ShineEngine.OneFrameControl;

[Hotfix]
public class GSceneInOutLogic:SignedSceneInOutLogic
{
	public GSceneInOutLogic()
	{
		
	}

	public override void beforePreEnter()
	{
		base.beforePreEnter();

		// Only Melee scenes are filled here. CrossMelee and other types are left to the base.
		if(_scene.getType()==GSceneType.Melee)
		{
			CharacterUseLogic[] logics=new CharacterUseLogic[GGlobal.meleePlayerNum];
			logics[0]=GGameC.player.character.getCurrentCharacterUseLogic();
			
			//机器人填补
			for(int i=1;i<logics.Length;i++)
			{
				logics[i]=createUseLogicForRobot();
			}
			
			_scene.getSignedInOutLogic().setSignedLogics(logics);
		}
	}

	//为机器人创建useLogic
	public override CharacterUseLogic createUseLogicForRobot()
	{
		GCharacterSaveData sData=new GCharacterSaveData();
		sData.initDefault();
		//随机一个ID先
		GCharacterConfig cConfig=GCharacterConfig.getConfigList()[MathUtils.randomInt(GCharacterConfig.getConfigList().Length)];
		sData.id=cConfig.id;

		GCharacterUseLogic robot=new GCharacterUseLogic();
		// The robot's logic is initialised from the save data without binding, then given its
		// owner ID, controller and display data built from a fresh role show data with a random
		// name.
		GameC.player.character.initCharacterUseLogicBySaveDataNotBind(robot,sData);
		RoleShowData d=GameC.player.role.createRoleShowData();
		d.name=RandomNameConfig.randomName(1);
		robot.setBelongPlayerID(getRobotPlayerID());
		robot.setControlPlayer(GameC.player);
		robot.setSignedRoleShowData(d);

		return robot;
	}
}
