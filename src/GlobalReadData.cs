/*
 * The framework's global values, as the config data's global block gives them. The game's
 * GGlobalReadData reads the whole block, these fields among its own.
 */
using ShineEngine;

/// <summary>
/// Holds plain public fields and no logic; each keeps its default of 0, 0f or false until an
/// override of readBytes assigns it, because the base readBytes below takes nothing from the
/// stream.
/// </summary>
public class GlobalReadData
{
	/// <summary>
	/// No field has a range check here, so any value an override reads is kept as it is.
	/// </summary>
	public int playerNameLength;
	public int pageToolShowCD;
	public float posSendScale;
	public float directionSendScale;
	public bool keepCurrentPercentAtMaxChange;
	public float unitTurnXYSumMin;
	public float unitMovePosMaxDeviation;
	public float distanceCheckDeviation;
	/// <summary>
	/// The Min and Max pairs here and below are kept as two separate values, and nothing in this
	/// class checks that a Min stays at or under its Max.
	/// </summary>
	public int attackSpeedMin;
	public int attackSpeedMax;
	public int castSpeedMin;
	public int castSpeedMax;
	public float hitRateArg0;
	public float critArg0;
	public float critDamageBaseRatio;
	public int bulletMaxLastTime;
	public int sceneKeepTime;
	public float attackScopeBackLength;
	public float attackScopeDefaultHeight;
	public int frameSyncCacheFrames;
	public int wanderWaitTimeMin;
	public int wanderWaitTimeMax;
	public float wanderMoveRadius;
	public int preventNetDelayTime;
	public int sceneLineNum;
	public int bornTownID;
	public int bornTownPosID;
	public int matchWaitTime;
	public float cameraMinDistance;
	public float cameraMaxDistance;
	public float camera25DAngle;
	public float cameraMinAxisXAngle;
	public float cameraMaxAxisXAngle;
	public float cameraTweenTime;
	public float cameraWheelSpeed;
	public float cameraDefaultDistance;
	public float cameraRotateSpeedX;
	public float cameraRotateSpeedY;
	public float cameraScaleSpeed;
	public int ownPlayerNum;
	public bool isNameUseAreaIDAsFront;
	public int moveSpeedMin;
	public int moveSpeedMax;
	public float useMoveSpeedRatio;
	public float defaultShowFps;
	public int levelMax;

	/** 读取字节流 */
	public virtual void readBytes(BytesReadStream stream)
	{
	}
}
