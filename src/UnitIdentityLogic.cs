/*
 * Who a unit is, for what shows it: its name (none but for characters).
 */
using ShineEngine;

/// <summary>
/// 单位身份逻辑
/// </summary>
public class UnitIdentityLogic:UnitLogicBase
{
	/** 单位名字 */
	public virtual string getUnitName()
	{
		return "";
	}
}
