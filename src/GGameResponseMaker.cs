using System;
using ShineEngine;

/// <summary>
/// 游戏数据适配器
/// </summary>
public class GGameResponseMaker:DataMaker
{
	public GGameResponseMaker()
	{
		offSet=GameResponseType.GGameMin;
		list=new Func<BaseData>[GameResponseType.GGameMax - offSet];

		list[GameResponseType.RefreshBoxDailyUseNum - offSet]=()=>{return new RefreshBoxDailyUseNumResponse();};
		list[GameResponseType.RefreshBoxNum - offSet]=()=>{return new RefreshBoxNumResponse();};
		list[GameResponseType.RefreshLotteryStuff - offSet]=()=>{return new RefreshLotteryStuffResponse();};
		list[GameResponseType.ReLottery - offSet]=()=>{return new ReLotteryResponse();};
		list[GameResponseType.ReOpenBox - offSet]=()=>{return new ReOpenBoxResponse();};
		list[GameResponseType.AddNewCharacter - offSet]=()=>{return new AddNewCharacterResponse();};
		list[GameResponseType.AddPortrait - offSet]=()=>{return new AddPortraitResponse();};
		list[GameResponseType.GetAllHeros - offSet]=()=>{return new GetAllHerosResponse();};
		list[GameResponseType.RefreshMeleeLevel - offSet]=()=>{return new RefreshMeleeLevelResponse();};
		list[GameResponseType.RefreshMeleeProtectNum - offSet]=()=>{return new RefreshMeleeProtectNumResponse();};
		list[GameResponseType.RefreshMeleeRace - offSet]=()=>{return new RefreshMeleeRaceResponse();};
		list[GameResponseType.RefreshMeleeScore - offSet]=()=>{return new RefreshMeleeScoreResponse();};
		list[GameResponseType.RefreshMeleeTitle - offSet]=()=>{return new RefreshMeleeTitleResponse();};
		list[GameResponseType.MeleeKill - offSet]=()=>{return new MeleeKillResponse();};
		list[GameResponseType.MeleeNextSeason - offSet]=()=>{return new MeleeNextSeasonResponse();};
		list[GameResponseType.MeleeRecord - offSet]=()=>{return new MeleeRecordResponse();};
		list[GameResponseType.MeleeResult - offSet]=()=>{return new MeleeResultResponse();};
		list[GameResponseType.RefreshSoloCount - offSet]=()=>{return new RefreshSoloCountResponse();};
		list[GameResponseType.RefreshTalent - offSet]=()=>{return new RefreshTalentResponse();};
		list[GameResponseType.RefreshTotalSp - offSet]=()=>{return new RefreshTotalSpResponse();};
		list[GameResponseType.ReSelectCharacter - offSet]=()=>{return new ReSelectCharacterResponse();};
		list[GameResponseType.ReSelectPortrait - offSet]=()=>{return new ReSelectPortraitResponse();};
		list[GameResponseType.SendLastSeasonMeleeRank - offSet]=()=>{return new SendLastSeasonMeleeRankResponse();};
		list[GameResponseType.SoloResult - offSet]=()=>{return new SoloResultResponse();};
	}
}
