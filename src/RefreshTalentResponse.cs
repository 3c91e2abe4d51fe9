using ShineEngine;

/// <summary>
/// (createResponseClass)
/// </summary>
public class RefreshTalentResponse:GGameResponse
{
	/// <summary>
	/// 消息ID
	/// </summary>
	public const int dataID=6713;

	/// <summary>
	/// 角色ID
	/// </summary>
	protected int _characterID;
	/// <summary>
	/// ID
	/// </summary>
	protected int _id;
	/// <summary>
	/// 等级
	/// </summary>
	protected int _level;
	
	public RefreshTalentResponse()
	{
		_dataID=dataID;
	}
	
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		base.toReadBytesSimple(stream);
		
		_characterID=stream.readInt();

		_id=stream.readInt();

		_level=stream.readInt();
	}
	
	protected override void execute()
	{
		gme.gcharacter.onRefreshTalent(_characterID, _id, _level);
	}
}
