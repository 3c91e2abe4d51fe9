/*
 * Overrides both info hooks but passes each code or type and its text to the base handler
 * unchanged.
 */
using ShineEngine;

public class GInfoControl:InfoControl
{
	public GInfoControl()
	{
	}

	/// <summary>
	/// 提示
	/// </summary>
	protected override void doInfoCode(int code,string str)
	{
		base.doInfoCode(code,str);
	}

	/// <summary>
	/// 提示
	/// </summary>
	protected override void doInfoString(int type,string str)
	{
		base.doInfoString(type,str);
	}
}
