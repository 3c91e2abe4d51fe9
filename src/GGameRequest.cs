using ShineEngine;

/// <summary>
/// 游戏服角色请求
/// </summary>
public class GGameRequest:GameRequest
{
	public GGameRequest()
	{

	}
}
