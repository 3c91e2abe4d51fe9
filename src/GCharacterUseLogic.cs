/*
 * Character use logic that keeps its incoming data cast to GCharacterUseData and writes that
 * data's id into the fight data logic as index.
 */
using ShineEngine;

/// <summary>
/// 角色使用逻辑
/// </summary>
public class GCharacterUseLogic:CharacterUseLogic
{
	private GCharacterUseData _data;
	
	public GCharacterUseLogic()
	{
		
	}

	protected override void setData(MUnitUseData data)
	{
		base.setData(data);

		_data=(GCharacterUseData)data;
	}

	/** 获取数据 */
	public GCharacterUseData getGData()
	{
		return _data;
	}

	protected override void makeFightDataLogic(MUnitFightDataLogic logic)
	{
		logic.index=_data.id;
	}
}
