/*
 * Game data type ids from off 6205 up to count 6215; only the four ids named here are assigned.
 */
using ShineEngine;

public class GGameDataType
{
	public const int off=6205;
	
	public const int count=6215;

	public const int GCharacterSave=6205;

	public const int GCharacterUse=6206;
	/// <summary>
	/// 近战计数
	/// </summary>
	public const int MeleeCount=6207;
	/// <summary>
	/// 近战场景进入数据
	/// </summary>
	public const int MeleeSceneEnter=6210;

	public GGameDataType()
	{
	}
	
}
