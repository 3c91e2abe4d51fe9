/*
 * Scene message 6720. It reads a length-prefixed array of MeleeCountData and passes it to
 * meleeResult on the melee play logic.
 */
using ShineEngine;

/// <summary>
/// (createResponseClass)
/// </summary>
public class MeleeResultResponse:SceneSResponse
{
	/// <summary>
	/// 消息ID
	/// </summary>
	public const int dataID=6720;

	/// <summary>
	/// 数据组
	/// </summary>
	protected MeleeCountData[] _arr;
	
	public MeleeResultResponse()
	{
		_dataID=dataID;
	}
	
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		base.toReadBytesSimple(stream);
		
		int arrLen=stream.readLen();
		// A fresh array is made on each read, so a length of 0 gives an empty array rather than
		// null.
		_arr=new MeleeCountData[arrLen];
		MeleeCountData[] arrT=_arr;
		for(int arrI=0;arrI<arrLen;++arrI)
		{
			MeleeCountData arrV=new MeleeCountData();
			arrV.readBytesSimple(stream);
			arrT[arrI]=arrV;
		}
	}

	protected override void execute()
	{
		((GSceneMeleePlayLogic)scene.play).meleeResult(_arr);
	}
}
