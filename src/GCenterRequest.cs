using ShineEngine;

/// <summary>
/// 中心服角色请求
/// </summary>
public class GCenterRequest:CenterRequest
{
	public GCenterRequest()
	{

	}
}
