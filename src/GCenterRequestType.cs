/*
 * GCenter request id range from 9005 up to 9006, where SendSuggest takes the first id.
 */
using ShineEngine;

public class GCenterRequestType
{
	public const int off=9005;
	
	public const int count=9006;

	/// <summary>
	/// 提交一个建议
	/// </summary>
	public const int SendSuggest=9005;

	public GCenterRequestType()
	{
	}
}
