/*
 * How a unit looks: its model (the avatar data's, else its fight unit's) and the parts shown on
 * it (the model's default parts, over which the avatar data's go). The parts are handed to
 * onAvatarPartChange once the model is shown.
 */
using ShineEngine;

/// <summary>
/// 单位形象逻辑
/// </summary>
public class UnitAvatarLogic:UnitLogicBase
{
	/** 显示部件 */
	private IntIntMap _parts=new IntIntMap();
	
	public override void init()
	{
		base.init();
		
		_parts.clear();
		ModelConfig model=ModelConfig.get(getModelID());
		
		if(model!=null)
		{
			foreach(DIntData v in model.showParts)
				_parts.put(v.key,v.value);
		}
		
		ed.avatar.parts.forEach((k,v)=>_parts.put(k,v));
		
		onAvatarChange(getModelID());
	}
	
	/** 模型ID */
	public int getModelID()
	{
		UnitData data=_unit.getUnitData();
		
		if(data.avatar.modelID>0)
			return data.avatar.modelID;
		
		FightUnitConfig config=FightUnitConfig.get(data.identity.getFightUnitID());
		return config!=null ? config.modelID : -1;
	}
	
	/** 部件的显示ID */
	public int getShowPart(int type)
	{
		return _parts.get(type);
	}
	
	/** 刷新部件显示(模型显示后) */
	public void refreshShowParts()
	{
		if(!_parts.isEmpty())
			onAvatarPartChange(_parts);
	}
	
	/** 模型改变 */
	public virtual void onAvatarChange(int modelID)
	{
	}
	
	/** 部件改变 */
	public virtual void onAvatarPartChange(IntIntMap dic)
	{
	}
}
