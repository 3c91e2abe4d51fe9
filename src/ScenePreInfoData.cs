/*
 * What a scene knows before its units are in: the players signed into it, one unit each.
 */
using ShineEngine;

/// <summary>
/// 216-场景预进入信息
/// </summary>
public class ScenePreInfoData:BaseData
{
	/** 数据ID */
	public const int dataID=216;
	
	/** 报名的玩家 */
	public UnitInfoData[] signedPlayers=new UnitInfoData[0];
	
	public ScenePreInfoData()
	{
		_dataID=dataID;
	}
	
	public override string getDataClassName()
	{
		return "ScenePreInfoData";
	}
	
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		signedPlayers=new UnitInfoData[stream.readLen()];
		
		for(int i=0;i<signedPlayers.Length;++i)
		{
			signedPlayers[i]=new UnitInfoData();
			signedPlayers[i].readBytesSimple(stream);
		}
	}
	
	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		stream.writeLen(signedPlayers.Length);
		
		foreach(UnitInfoData v in signedPlayers)
			v.writeBytesSimple(stream);
	}
}
