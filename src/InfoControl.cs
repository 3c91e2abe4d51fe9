/*
 * Shows the info codes and info strings that the servers send as a notice on screen.
 */

/// <summary>
/// 信息提示控制
/// </summary>
public class InfoControl
{
	/** 提示信息码(文字取信息码配置) */
	public void showInfoCode(int code)
	{
		doInfoCode(code,InfoCodeConfig.get(code).text);
	}

	/** 提示信息字符串 */
	public void showInfoString(int type,string str)
	{
		doInfoString(type,str);
	}

	/** 提示信息码 */
	protected virtual void doInfoCode(int code,string str)
	{
		GameC.ui.notice(str);
	}

	/** 提示信息字符串 */
	protected virtual void doInfoString(int type,string str)
	{
		GameC.ui.notice(str);
	}
}
