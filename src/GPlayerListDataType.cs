/// <summary>
/// Id range for player list data, holding a single id, GPlayer, at 11009.
/// </summary>
public class GPlayerListDataType
{
	public const int off=11009;

	public const int count=11010;

	/// <summary>
	/// PlayerData
	/// </summary>
	public const int GPlayer=11009;

	public GPlayerListDataType()
	{
	}
}
