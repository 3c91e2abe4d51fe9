using ShineEngine;

/// <summary>
/// 玩家列表数据
/// </summary>
[Hotfix]
public partial class GPlayerListData
{

}
