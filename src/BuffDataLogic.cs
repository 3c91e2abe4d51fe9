/*
 * A unit's buffs by instance id. Adding a buff applies its level's actions (a status, an attribute
 * add, or an attribute change every second); adding one the unit has renews its time and stacks it
 * up to plusMax. A buff with a time is removed when the time runs out, buffs that say so when the
 * unit dies, and buffs that are not kept (keepType 0) when it leaves its scene; removing one takes
 * its actions back.
 */
using System;
using ShineEngine;

/// <summary>
/// buff数据逻辑
/// </summary>
public class BuffDataLogic
{
	/** 每秒 */
	private const int IntervalTime=1000;
	
	private MUnitFightDataLogic _parent;
	
	/** buff组(即数据) */
	private IntObjectMap<BuffData> _buffs=new IntObjectMap<BuffData>();
	
	/** 状态计数 */
	private IntIntMap _statusNums=new IntIntMap();
	
	private int _instanceIndex=0;
	
	/** 每秒计时 */
	private int _intervalPass=0;
	
	public BuffDataLogic(MUnitFightDataLogic parent)
	{
		_parent=parent;
	}
	
	public void setData(IntObjectMap<BuffData> buffs)
	{
		_buffs=buffs;
		_statusNums.clear();
		
		foreach(BuffData v in buffs)
		{
			if(v.instanceID>_instanceIndex)
				_instanceIndex=v.instanceID;
			
			v.config=BuffConfig.get(v.id);
			v.levelConfig=BuffLevelConfig.get(v.id,v.level);
			doActions(v,true);
		}
	}
	
	public IntObjectMap<BuffData> getBuffDatas()
	{
		return _buffs;
	}
	
	/** 添加buff */
	public void addBuff(int id,int level)
	{
		foreach(BuffData v in _buffs)
		{
			if(v.id==id)
			{
				v.lastTime=v.levelConfig.lastTime;
				
				if(v.lastNum<v.config.plusMax)
					v.lastNum++;
				
				_parent.onBuffChange();
				return;
			}
		}
		
		BuffData data=new BuffData();
		data.instanceID=++_instanceIndex;
		data.id=id;
		data.level=level;
		data.config=BuffConfig.get(id);
		data.levelConfig=BuffLevelConfig.get(id,level);
		data.lastTime=data.levelConfig.lastTime;
		data.lastNum=1;
		
		_buffs.put(data.instanceID,data);
		doActions(data,true);
		_parent.onBuffChange();
	}
	
	/** 移除buff */
	public void removeBuff(int instanceID)
	{
		BuffData data=_buffs.remove(instanceID);
		
		if(data==null)
			return;
		
		doActions(data,false);
		_parent.onBuffChange();
	}
	
	/** 是否有状态 */
	public bool hasStatus(int type)
	{
		return _statusNums.get(type)>0;
	}
	
	/** 技能替换(没有替换为原ID) */
	public int getSkillReplaceID(int id)
	{
		return id;
	}
	
	/** 施加(或撤销)buff的动作 */
	private void doActions(BuffData data,bool isAdd)
	{
		foreach(int[] args in data.levelConfig.actions)
		{
			switch(args[0])
			{
				case BuffActionType.AddStatus:
				{
					_statusNums.addValue(args[1],isAdd ? 1 : -1);
				}
					break;
				case BuffActionType.AddAttribute:
				{
					_parent.attribute.addAddValue(args[1],isAdd ? args[2] : -args[2]);
				}
					break;
			}
		}
	}
	
	public void onFrame(int delay)
	{
		if(_buffs.isEmpty())
			return;
		
		bool isInterval=(_intervalPass+=delay)>=IntervalTime;
		
		if(isInterval)
			_intervalPass-=IntervalTime;
		
		SList<BuffData> overs=null;
		
		foreach(BuffData v in _buffs)
		{
			if(isInterval)
				doIntervalActions(v);
			
			if(v.levelConfig.lastTime>0 && (v.lastTime-=delay)<=0)
			{
				if(overs==null)
					overs=new SList<BuffData>();
				
				overs.add(v);
			}
		}
		
		if(overs!=null)
		{
			foreach(BuffData v in overs)
				removeBuff(v.instanceID);
		}
	}
	
	private void doIntervalActions(BuffData data)
	{
		foreach(int[] args in data.levelConfig.actions)
		{
			if(args[0]==BuffActionType.IntervalAttribute)
				_parent.onIntervalAttribute(args[1],args[2]);
		}
	}
	
	/** 离开场景时移除不保留的buff(keepType为0的) */
	public void removeNotKept()
	{
		removeWhere(v=>v.config.keepType==0);
	}
	
	/** 死亡时移除标记的buff */
	public void onDead()
	{
		removeWhere(v=>v.config.removeAtDead);
	}
	
	private void removeWhere(Func<BuffData,bool> match)
	{
		SList<BuffData> list=new SList<BuffData>();
		
		foreach(BuffData v in _buffs)
		{
			if(match(v))
				list.add(v);
		}
		
		foreach(BuffData v in list)
			removeBuff(v.instanceID);
	}
}
