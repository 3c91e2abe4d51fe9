/*
 * Sets game-wide startup options: init calls initBase to fill the CommonSetting and ShineSetting
 * fields, then enables local settings.
 */
using ShineEngine;

/// <summary>
/// 基础设置
/// </summary>
public class BaseSetting
{
	public static bool isUIDBindByBuildID=true;
	
	/// <summary>
	/// 超时以客户端场景为准
	/// </summary>
	public static bool useClientSceneForMeleeTimeOut=false;
	
	public static void init()
	{
		initBase();
		
		ShineSetting.useLocalSetting=true;
	}
	
	private static void initBase()
	{
		// This replaces the field's default of true, so UID binding by build ID stays on only in
		// non-release builds.
		isUIDBindByBuildID=!ShineSetting.isRelease;
		
		CommonSetting.gameName="limitless";
		
		CommonSetting.clientOpenReconnect=true;
		
		CommonSetting.is3D=false;
		
		CommonSetting.sceneDriveType=SceneDriveType.ClientDecide;
		
		CommonSetting.hasTown=false;

		
		ShineSetting.needShowMessage=false;
		
		ShineSetting.bundleAnalysisAll=true;
		
		ShineSetting.resourceKeepTime=0;
		
		ShineSetting.uiDisposeKeepTime=-1;
	}
	
}
