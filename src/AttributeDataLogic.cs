/*
 * A unit's attributes. Each one but the current values is its base (the fight unit's level config)
 * plus what buffs add; hp and mp are current values kept under their maximum (hpMax, mpMax) and
 * changed by damage and costs. Every change is reported to the fight data logic with the set of
 * types that changed.
 */
using ShineEngine;

/// <summary>
/// 属性数据逻辑
/// </summary>
public class AttributeDataLogic
{
	private MUnitFightDataLogic _parent;
	
	/** 当前值(即数据) */
	private IntIntMap _attributes=new IntIntMap();
	
	/** 基础值 */
	private IntIntMap _base=new IntIntMap();
	
	/** 附加值(buff) */
	private IntIntMap _adds=new IntIntMap();
	
	/** 本次改变的类型 */
	private bool[] _changeSet;
	
	private bool _changed;
	
	public AttributeDataLogic(MUnitFightDataLogic parent)
	{
		_parent=parent;
	}
	
	public void setData(IntIntMap attributes)
	{
		_attributes=attributes;
	}
	
	/** 当前值的上限类型(非当前值为-1) */
	private static int getMaxType(int type)
	{
		switch(type)
		{
			case AttributeType.Hp:
				return AttributeType.HpMax;
			case AttributeType.Mp:
				return AttributeType.MpMax;
		}
		
		return -1;
	}
	
	public int getAttribute(int type)
	{
		return _attributes.get(type);
	}
	
	public int getHp()
	{
		return _attributes.get(AttributeType.Hp);
	}
	
	public int getHpMax()
	{
		return _attributes.get(AttributeType.HpMax);
	}
	
	public int getMp()
	{
		return _attributes.get(AttributeType.Mp);
	}
	
	/** 设置基础值(配置) */
	public void setBase(DIntData[] attributes)
	{
		_base.clear();
		
		foreach(DIntData v in attributes)
			_base.put(v.key,v.value);
		
		refreshAttributes();
	}
	
	/** 加附加值(buff) */
	public void addAddValue(int type,int value)
	{
		_adds.addValue(type,value);
		refreshAttributes();
	}
	
	/** 改变当前值(伤害,消耗,或计数类属性) */
	public void addAttribute(int type,int value)
	{
		if(value==0)
			return;
		
		setValue(type,_attributes.get(type)+value);
		flush();
	}
	
	/** 由基础和附加值重算,当前值不超过上限 */
	public void refreshAttributes()
	{
		_base.forEach((k,v)=>
		{
			if(getMaxType(k)==-1)
				setValue(k,v+_adds.get(k));
		});
		
		_adds.forEach((k,v)=>
		{
			if(getMaxType(k)==-1)
				setValue(k,_base.get(k)+v);
		});
		
		setValue(AttributeType.Hp,getHp());
		setValue(AttributeType.Mp,getMp());
		flush();
	}
	
	/** 回满hp,mp */
	public void fillHpMp()
	{
		setValue(AttributeType.Hp,getHpMax());
		setValue(AttributeType.Mp,_attributes.get(AttributeType.MpMax));
		flush();
	}
	
	private void setValue(int type,int value)
	{
		int maxType=getMaxType(type);
		
		if(maxType!=-1)
		{
			int max=_attributes.get(maxType);
			
			if(value>max)
				value=max;
			
			if(value<0)
				value=0;
		}
		
		if(_attributes.get(type)==value)
			return;
		
		_attributes.put(type,value);
		
		if(_changeSet==null)
			_changeSet=new bool[AttributeType.size];
		
		_changeSet[type]=true;
		_changed=true;
	}
	
	private void flush()
	{
		if(!_changed)
			return;
		
		_changed=false;
		bool[] changeSet=_changeSet;
		_changeSet=null;
		
		_parent.onAttributeChange(changeSet);
	}
}
