using ShineEngine;

namespace ShineEngine
{
	/// <summary>
	/// 匹配成功数据
	/// </summary>
	public class MatchSuccessData
	{
		/// <summary>
		/// 匹配功能ID
		/// </summary>
		public int funcID;

		/// <summary>
		/// 玩法序号
		/// </summary>
		public int index;
		/// <summary>
		/// 参与者数据组(主公双方玩家)
		/// </summary>
		public PlayerMatchData[] matcheDatas;

		public MatchSuccessData()
		{
			
		}

		/// <summary>
		/// 清空
		/// </summary>
		public void clear()
		{
			funcID=0;
			index=0;
			matcheDatas=null;
		}
	}
}
