/*
 * Scene message 6717. It reads the killer ID, then the dead ID, as longs and passes both to onKill
 * on the scene's play logic, which must be a GSceneMeleePlayLogic or the cast throws.
 */
using ShineEngine;

/// <summary>
/// (createResponseClass)
/// </summary>
public class MeleeKillResponse:SceneSResponse
{
	/// <summary>
	/// 消息ID
	/// </summary>
	public const int dataID=6717;

	/// <summary>
	/// 被杀角色ID
	/// </summary>
	protected long _deadID;
	/// <summary>
	/// 杀手角色ID
	/// </summary>
	protected long _killerID;
	
	public MeleeKillResponse()
	{
		_dataID=dataID;
	}
	
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		base.toReadBytesSimple(stream);
		
		_killerID=stream.readLong();

		_deadID=stream.readLong();
	}

	protected override void execute()
	{
		((GSceneMeleePlayLogic)scene.play).onKill(_killerID, _deadID);
	}
}
