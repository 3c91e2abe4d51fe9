/*
 * Handles server message 6710. It reads a length-prefixed list of GCharacterUseData and passes the
 * whole list to the player's gcharacter part through addNewCharacter.
 */
using ShineEngine;

/// <summary>
/// (createResponseClass)
/// </summary>
public class AddNewCharacterResponse:GGameResponse
{
	/// <summary>
	/// 消息ID
	/// </summary>
	public const int dataID=6710;

	/// <summary>
	/// 新角色ID列
	/// </summary>
	protected SList<GCharacterUseData> _list;
	
	public AddNewCharacterResponse()
	{
		_dataID=dataID;
	}
	
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		base.toReadBytesSimple(stream);
		
		int _listLen=stream.readLen();
		// A list kept from an earlier read is cleared and resized, so old characters never reach
		// addNewCharacter.
		if(_list!=null)
		{
			_list.clear();
			_list.ensureCapacity(_listLen);
		}
		else
		{
			_list=new SList<GCharacterUseData>();
		}

		SList<GCharacterUseData> listT=_list;
		// The countdown only sets how many times the loop runs; items are still read and appended
		// in stream order.
		for(int listI=_listLen-1;listI >= 0;--listI)
		{
			GCharacterUseData listV=new GCharacterUseData();
			listV.readBytesSimple(stream);
			listT.add(listV);
		}
	}
	
	protected override void execute()
	{
		gme.gcharacter.addNewCharacter(_list);
	}
}
