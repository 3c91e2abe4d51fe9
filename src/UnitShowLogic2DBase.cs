/// <summary>
/// 2维单位显示逻辑
/// </summary>
public class UnitShowLogic2DBase:UnitShowLogic
{
    /// <summary>
    /// Adds no state or overrides; all behaviour comes from UnitShowLogic.
    /// </summary>
    public UnitShowLogic2DBase()
    {
		
    }
}
