/// <summary>
/// Id range for player part data from 10808 up to 10814, one id each for character, role, scene,
/// melee, solo and lottery parts.
/// </summary>
public class GPlayerPartDataType
{
	public const int off=10808;
	
	public const int count=10814;
	/// <summary>
	/// 角色数据
	/// </summary>
	public const int GCharacter=10808;
	/// <summary>
	/// 角色
	/// </summary>
	public const int GRole=10809;

	public const int GScene=10810;

	public const int Melee=10811;

	public const int Solo=10812;

	public const int Lottery=10813;
	
	public GPlayerPartDataType()
	{
	}
}
