/*
 * Framework settings that BaseSetting.init fills at start. With useLocalSetting the host and port
 * of the game server come from res/localSetting.txt, one key=value a line.
 */
using System.IO;

namespace ShineEngine
{
	public class ShineSetting
	{
		public static bool isRelease=false;

		/** 是否使用本地设置 */
		public static bool useLocalSetting=false;

		public static bool needShowMessage;

		public static bool bundleAnalysisAll;

		/** 资源保留时间 */
		public static int resourceKeepTime;

		/** UI销毁保留时间 */
		public static int uiDisposeKeepTime;

		/** 游戏服地址 */
		public static string gameHost="";

		/** 游戏服端口 */
		public static int gamePort;

		/** 读本地设置 */
		public static void readLocalSetting()
		{
			foreach(string line in File.ReadAllLines(LoadControl.getResPath("localSetting.txt")))
			{
				string[] kv=line.Split('=',2);

				if(kv[0]=="gameHost")
					gameHost=kv[1].Trim();
				else if(kv[0]=="gamePort")
					gamePort=int.Parse(kv[1]);
			}
		}
	}
}
