/*
 * A unit's running cooldowns by CD id. A cooldown also holds each CD group its config names; a group
 * is in cooldown while any of its cooldowns runs, and its start and end are reported. A skill is
 * cooling while a cooldown of its level's bringCDs runs.
 */
using ShineEngine;

/// <summary>
/// 冷却数据逻辑
/// </summary>
public class CDDataLogic
{
	private MUnitFightDataLogic _parent;
	
	/** 冷却组(即数据) */
	private IntObjectMap<CDData> _cds=new IntObjectMap<CDData>();
	
	/** 组中冷却数 */
	private IntIntMap _groupNums=new IntIntMap();
	
	public CDDataLogic(MUnitFightDataLogic parent)
	{
		_parent=parent;
	}
	
	public void setData(IntObjectMap<CDData> cds)
	{
		_cds=cds;
		_groupNums.clear();
		
		foreach(CDData v in cds)
		{
			foreach(int g in CDConfig.get(v.id).groups)
				_groupNums.addValue(g,1);
		}
	}
	
	/** 开始冷却 */
	public void startCD(int id)
	{
		CDConfig config=CDConfig.get(id);
		
		if(config.cd<=0)
			return;
		
		CDData data=_cds.get(id);
		
		if(data==null)
		{
			data=new CDData();
			data.id=id;
			_cds.put(id,data);
			
			foreach(int g in config.groups)
			{
				if(_groupNums.addValue(g,1)==1)
					_parent.onStartGroupCD(g);
			}
		}
		
		data.timeMax=config.cd;
		data.lastTime=config.cd;
		
		_parent.onCDChange();
	}
	
	/** 是否冷却中 */
	public bool isCDing(int id)
	{
		return _cds.contains(id);
	}
	
	/** 组是否冷却中 */
	public bool isGroupCDing(int groupID)
	{
		return _groupNums.get(groupID)>0;
	}
	
	/** 技能的冷却(所带冷却中剩余最长的,没有为空) */
	public CDData getSkillCD(int skillID)
	{
		SkillData skill=_parent.getSkill(skillID);
		
		if(skill==null)
			return null;
		
		CDData re=null;
		
		foreach(int id in SkillLevelConfig.get(skillID,skill.level).bringCDs)
		{
			CDData data=_cds.get(id);
			
			if(data!=null && (re==null || data.lastTime>re.lastTime))
				re=data;
		}
		
		return re;
	}
	
	public void onFrame(int delay)
	{
		if(_cds.isEmpty())
			return;
		
		SList<CDData> overs=null;
		
		foreach(CDData v in _cds)
		{
			if((v.lastTime-=delay)<=0)
			{
				if(overs==null)
					overs=new SList<CDData>();
				
				overs.add(v);
			}
		}
		
		if(overs==null)
			return;
		
		foreach(CDData v in overs)
		{
			_cds.remove(v.id);
			
			foreach(int g in CDConfig.get(v.id).groups)
			{
				if(_groupNums.addValue(g,-1)==0)
					_parent.onEndGroupCD(g);
			}
		}
		
		_parent.onCDChange();
	}
	
	/** 清空 */
	public void clear()
	{
		foreach(CDData v in _cds)
			v.lastTime=0;
		
		onFrame(0);
	}
}
