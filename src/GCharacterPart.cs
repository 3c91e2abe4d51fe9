/*
 * Manages the player's characters on the client. After the part data is read, it builds one
 * GCharacterUseLogic per stored character and keeps them in `_characterDic` by character id. Later
 * calls change the selection, update talents or add characters. Each of these updates the shared
 * `GCharacterPartData` first and then dispatches a game event, so listeners always see the updated
 * data. When a use logic is initialised from use data, every talent level is also turned into a
 * buff on that logic's fight logic.
 */
using ShineEngine;

/// <summary>
/// 人物部件/主角MUnit部件
/// </summary>
public class GCharacterPart:CharacterPart
{
	/// <summary>
	/// Typed view of the owning player, set in setMe so the part can reach game-specific events and
	/// parts.
	/// </summary>
	public GPlayer gme;
	
	/// <summary>
	/// Typed copy of the part data, set in setData. The methods below read and write its characters
	/// and selectID directly.
	/// </summary>
	private GCharacterPartData _d;
	
	/** 逻辑对象组 */
	private SMap<int,GCharacterUseLogic> _characterDic=new SMap<int,GCharacterUseLogic>();
	
	/// <summary>
	/// The parts are created by GPlayer.registParts, which calls setMe right after construction.
	/// </summary>
	public GCharacterPart()
	{
	}
	
	public override void setMe(Player player)
	{
		base.setMe(player);
		
		gme=(GPlayer)player;
	}
	
	/** 设置数据 */
	public override void setData(BaseData data)
	{
		base.setData(data);
		
		_d=(GCharacterPartData)data;
	}

	public GCharacterPartData getGPartData()
	{
		return _d;
	}
	
	/** 构造 */
	public override void construct()
	{
		base.construct();
		
	}
	
	public override void init()
	{
		base.init();
		

	}
	
	public override void dispose()
	{
		// The logic objects are dropped after the base cleanup. A later afterReadData rebuilds
		// them from `_d.characters`.
		base.dispose();
		_characterDic.clear();
	}
	
	/** 读完数据后处理 */
	public override void afterReadData()
	{
		// Requires setData and setMe to have run, since the loop reads `_d` and hands `me` to each
		// logic.
		base.afterReadData();
		
		// One logic per stored character, keyed by the same id as in `_d.characters`. A repeated
		// id replaces the earlier logic.
		foreach(GCharacterUseData v in _d.characters)
		{
			GCharacterUseLogic useLogic=new GCharacterUseLogic();
			
			useLogic.init(v,false);//没有进game

			_characterDic.put(v.id,useLogic);
			// The player is attached only after init and after the logic is stored in the map.
			useLogic.setPlayer(me);
		}
	}
	
	public override void onSecond()
	{
		base.onSecond();
	}

	public override void onDaily()
	{
		base.onDaily();
	}

	/** 重载配置 */
	public override void onReloadConfig()
	{
		base.onReloadConfig();
	}
	
	public override void onFunctionOpen(int id)
	{
		base.onFunctionOpen(id);
	}
	
	public override void onFunctionClose(int id)
	{
		base.onFunctionClose(id);
	}
	
	/** 获取MUnitUseLogic */
	public override MUnitUseLogic getMUnitUseLogic(int index)
	{
		return _characterDic.get(index);
	}

	/** 获取当前使用的人物百用logic */
	public override CharacterUseLogic getCurrentCharacterUseLogic()
	{
		return _characterDic.get(_d.selectID);
	}

	public GCharacterUseLogic getCharacterLogic(int id)
	{
		return _characterDic.get(id);
	}

	/// <summary>
	/// Only the id is stored; it is not checked against `_characterDic`. Listeners of
	/// SelectCharacter read the new selection through getCurrentCharacterUseLogic.
	/// </summary>
	public void onSelectCharacter(int id)
	{
		_d.selectID=id;

		gme.dispatchSimpleEvent(GGameEventType.SelectCharacter,null);
	}
	
	/// <summary>
	/// If the character has no logic, the talent change is ignored and no event fires. Otherwise
	/// the level is written into that character's talents map, and characterID is passed as the
	/// event argument.
	/// </summary>
	public void onRefreshTalent(int characterID,int id,int level)
	{
		GCharacterUseLogic logic=getCharacterLogic(characterID);
		if(logic==null)
			return;
		logic.getGData().talents.put(id, level);
		me.dispatchSimpleEvent(GGameEventType.RefreshTalent,characterID);
	}

	/// <summary>
	/// Each entry goes into both the part data map and the logic map, so the two stay in step. A
	/// single AddNewCharacter event is sent after the whole list, even when the list is empty.
	/// </summary>
	public void addNewCharacter(SList<GCharacterUseData> list)
	{
		foreach(GCharacterUseData data in list)
		{
			_d.characters.put(data.id,data);

			GCharacterUseLogic logic=new GCharacterUseLogic();

			logic.init(data,false);
			_characterDic.put(data.id,logic);
			logic.setPlayer(me);
		}

		//新建英雄数据
		me.dispatchSimpleEvent(GGameEventType.AddNewCharacter,null);
	}

	/// <summary>
	/// Builds fresh use data from save data. The id and talents come from the save data, and the
	/// level always starts at 1. saveData must be a GCharacterSaveData, or the cast throws.
	/// </summary>
	public override CharacterUseData createCharacterUseDataBySaveData(CharacterSaveData saveData)
	{
		GCharacterSaveData gsaveData=(GCharacterSaveData)saveData;
		GCharacterUseData data=new GCharacterUseData();
		data.initDefault();

		data.id=saveData.id;
		data.level=1;

		data.talents=gsaveData.talents;

		return data;
	}
	
	public override void initCharacterUseLogicByUseData(CharacterUseLogic logic,CharacterUseData useData)
	{
		// The base initialisation runs first, so the fight logic exists before buffs are added to
		// it.
		base.initCharacterUseLogicByUseData(logic,useData);
		
		GCharacterUseData gdata=(GCharacterUseData)useData;

		// Each talents entry maps talent id to level. For example, entry (3, 2) looks up
		// GTalentLevelConfig.getG(3, 2) and adds that config's addBuff key and value as a buff.
		gdata.talents.forEach((k,v)=>
		{
			GTalentLevelConfig levelConfig=GTalentLevelConfig.getG(k,v);

			DIntData applyBuff= levelConfig.addBuff;

			logic.getFightLogic().buff.addBuff(applyBuff.key, applyBuff.value);
		});
	}
}
