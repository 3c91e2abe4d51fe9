/*
 * Builds the game's scene by supplying its own logic objects for entry, position, fight, show,
 * load, UI, camera and play, with the play logic chosen by scene type, and its own units, bullets
 * and character identities. Once the base has
 * registered its logics, the show and UI logics are kept under their game types and a damage logic
 * is added. Server commands for characters come in here. The unit's position and direction are
 * snapped to the server's values before the command goes to the unit's control. The bomb helpers
 * scan the fight units for live bomb puppets that the local client controls.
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

public class GScene:Scene
{
	/** 显示逻辑 */
	public GSceneShowLogic gShow;
	/** ui逻辑 */
	public GSceneUIShowLogic gUIShow;
	/** 伤害逻辑 */
	public GSceneDamageLogic gDamage;
	
	public GScene()
	{
	}
	
	protected override void registLogics()
	{
		base.registLogics();
		
		// Runs after base.registLogics. The casts hold because createShowLogic and
		// createUIShowLogic below return the game types.
		gShow=(GSceneShowLogic)show;
		gUIShow=(GSceneUIShowLogic)uiShow;
		
		gDamage=new GSceneDamageLogic();
		addLogic(gDamage);
	}
	
	/** 获取场景配置 */
	public GSceneConfig getGConfig()
	{
		return(GSceneConfig)getConfig();
	}
	
	protected override SceneInOutLogic createInOutLogic()
	{
		return new GSceneInOutLogic();
	}
	
	protected override ScenePosLogic createPosLogic()
	{
		return new GScenePosLogic();
	}
	
	protected override SceneFightLogic createFightLogic()
	{
		return new GSceneFightLogic();
	}
	
	protected override SceneShowLogic createShowLogic()
	{
		return new GSceneShowLogic();
	}
	
	protected override SceneLoadLogic createLoadLogic()
	{
		return new GSceneLoadLogic();
	}
	
	protected override SceneUIShowLogic createUIShowLogic()
	{
		return new GSceneUIShowLogic();
	}
	
	protected override SceneCameraLogic createCameraLogic()
	{
		return new GSceneCameraLogic();
	}
	
	protected override ScenePlayLogic createPlayLogic()
	{
		// The melee scenes (server-run, client-run and the single player's with robots) share the
		// melee play logic. Any type not listed gets null, so there is no play logic.
		switch(_type)
		{
			case GSceneType.MeleeSingle:
			case GSceneType.Melee:
			case GSceneType.MeleeClient:
			{
				return new GSceneMeleePlayLogic();
			}
			case GSceneType.Solo:
			{
				return new GSceneSoloPlayLogic();
			}
			case GSceneType.Train:
			{
				return new GSceneTrainPlayLogic();
			}
		}
		
		return null;
	}
	
	protected override Unit createUnit()
	{
		return new GUnit();
	}
	
	protected override Bullet createBullet()
	{
		return new GBullet();
	}
	
	public override CharacterIdentityData createCharacterIdentityData()
	{
		return new GCharacterIdentityData();
	}
	
	/** 获取角色逻辑 */
	protected override CharacterUseLogic getCharacterUseLogic(CharacterIdentityData idData)
	{
		return GGameC.player.gcharacter.getCharacterLogic(idData.id);
	}
	
	//--net--//
	
	/** 服务器的指令 */
	public void onServerCommond(int instanceID,PosData pos,DirData dir,int type,int[] ints,float[] floats)
	{
		// Units that are missing, or that are not characters, are ignored. Position and direction
		// are set before the command, so the command acts from where the server says the unit is.
		var unit=getUnit(instanceID);
		
		if(unit!=null && unit.type==UnitType.Character)
		{
			unit.pos.setPos(pos);
			unit.pos.setDir(dir);
			((GUnit)unit).control.onCommand(type,ints,floats);
		}
	}
	
	
	//others
	
	/** 引爆炸弹 */
	public void detonateBomb()
	{
		// Every matching bomb puppet uses its skill, so several placed bombs all go off in one
		// call. hasMyBomb uses the same test to decide whether one exists.
		getFightUnitDic().forEachValue(v=>
		{
			if(v.isSelfControl() && v.type==UnitType.Puppet && v.fight.isAlive() && v.getPuppetIdentityLogic().config.id==GGlobal.bombPuppetID)
			{
				v.fight.useSkill(GGlobal.bombPuppetSkillID);
			}
		});
	}
	
	/** 是否有自己的炸弹 */
	public bool hasMyBomb()
	{
		bool has=false;
		
		
		getFightUnitDic().forEachValue(v=>
		{
			if(v.isSelfControl() && v.type==UnitType.Puppet && v.fight.isAlive() && v.getPuppetIdentityLogic().config.id==GGlobal.bombPuppetID)
			{
				has=true;
			}
		});
		
		return has;
	}
}
