/*
 * The fight state of a unit that lives on outside scenes (a character of the player): its skills,
 * attributes, cooldowns and buffs over its UnitFightData. In a scene it is bound to the unit that
 * fights with it, which hears of attribute and cooldown group changes; bound to the player it
 * belongs to, it tells the player of attribute, cooldown and buff changes.
 */
using ShineEngine;

/// <summary>
/// 单位战斗数据逻辑
/// </summary>
public class MUnitFightDataLogic
{
	/** 序号(角色ID) */
	public int index;
	
	/** 属性 */
	public AttributeDataLogic attribute;
	
	/** 冷却 */
	public CDDataLogic cd;
	
	/** buff */
	public BuffDataLogic buff;
	
	private UnitFightData _data;
	
	/** 所属玩家 */
	private Player _player;
	
	/** 场景中的单位 */
	private Unit _unit;
	
	public MUnitFightDataLogic()
	{
		attribute=new AttributeDataLogic(this);
		cd=new CDDataLogic(this);
		buff=new BuffDataLogic(this);
	}
	
	public void setData(UnitFightData data)
	{
		_data=data;
		
		attribute.setData(data.attributes);
		cd.setData(data.cds);
		buff.setData(data.buffs);
	}
	
	public UnitFightData getData()
	{
		return _data;
	}
	
	public void setPlayer(Player player)
	{
		_player=player;
	}
	
	public void setUnit(Unit unit)
	{
		_unit=unit;
	}
	
	/** 按战斗单位配置补全:缺的技能,基础属性,等级buff */
	public void initByFightUnit(int fightUnitID,int level)
	{
		FightUnitLevelConfig config=FightUnitLevelConfig.get(fightUnitID,level);
		
		foreach(DIntData v in config.skills)
		{
			if(!_data.skills.contains(v.key))
			{
				SkillData skill=new SkillData();
				skill.id=v.key;
				skill.level=v.value;
				_data.skills.put(skill.id,skill);
			}
		}
		
		attribute.setBase(config.attributes);
		
		foreach(DIntData v in config.buffs)
		{
			if(!hasBuff(v.key))
				buff.addBuff(v.key,v.value);
		}
	}
	
	private bool hasBuff(int id)
	{
		foreach(BuffData v in _data.buffs)
		{
			if(v.id==id)
				return true;
		}
		
		return false;
	}
	
	/** 获取技能 */
	public SkillData getSkill(int id)
	{
		return _data.skills.get(id);
	}
	
	public void onFrame(int delay)
	{
		cd.onFrame(delay);
		buff.onFrame(delay);
	}
	
	/** 每秒改变属性(不致死) */
	public void onIntervalAttribute(int type,int value)
	{
		if(type==AttributeType.Hp && attribute.getHp()+value<1)
			value=1-attribute.getHp();
		
		attribute.addAttribute(type,value);
	}
	
	public void onAttributeChange(bool[] changeSet)
	{
		if(_unit!=null)
			_unit.fight.onAttributeChange(changeSet);
		
		if(_player!=null)
			_player.dispatchSimpleEvent(GameEventType.RefreshAttribute,changeSet);
	}
	
	public void onCDChange()
	{
		if(_player!=null)
			_player.dispatchSimpleEvent(GameEventType.RefreshCD);
	}
	
	public void onBuffChange()
	{
		if(_player!=null)
			_player.dispatchSimpleEvent(GameEventType.RefreshBuff);
	}
	
	public void onStartGroupCD(int groupID)
	{
		if(_unit!=null)
			_unit.fight.onStartGroupCD(groupID);
	}
	
	public void onEndGroupCD(int groupID)
	{
		if(_unit!=null)
			_unit.fight.onEndGroupCD(groupID);
	}
}
