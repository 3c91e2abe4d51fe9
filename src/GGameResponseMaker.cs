/*
 * Registers a constructor for each listed game response type, so a received type id can be turned
 * into an empty response object of the matching class. The table is a flat array indexed by id
 * minus the starting offset of the response range, and each lambda creates a new instance per
 * call.
 */
using System;
using ShineEngine;

/// <summary>
/// 游戏数据适配器
/// </summary>
public class GGameResponseMaker:DataMaker
{
	public GGameResponseMaker()
	{
		offSet=GGameResponseType.off;
		// Length is count minus off, so ids off through count-1 map to indices from 0 upward; for
		// example with off 100 and count 124, id 100 lands at index 0 and id 123 at index 23. Ids
		// without a registration below keep a null slot.
		list=new Func<BaseData>[GGameResponseType.count - offSet];

		list[GGameResponseType.RefreshBoxDailyUseNum - offSet]=()=>{return new RefreshBoxDailyUseNumResponse();};
		list[GGameResponseType.RefreshBoxNum - offSet]=()=>{return new RefreshBoxNumResponse();};
		list[GGameResponseType.RefreshLotteryStuff - offSet]=()=>{return new RefreshLotteryStuffResponse();};
		list[GGameResponseType.ReLottery - offSet]=()=>{return new ReLotteryResponse();};
		list[GGameResponseType.ReOpenBox - offSet]=()=>{return new ReOpenBoxResponse();};
		list[GGameResponseType.AddNewCharacter - offSet]=()=>{return new AddNewCharacterResponse();};
		list[GGameResponseType.AddPortrait - offSet]=()=>{return new AddPortraitResponse();};
		list[GGameResponseType.GetAllHeros - offSet]=()=>{return new GetAllHerosResponse();};
		list[GGameResponseType.RefreshMeleeLevel - offSet]=()=>{return new RefreshMeleeLevelResponse();};
		list[GGameResponseType.RefreshMeleeProtectNum - offSet]=()=>{return new RefreshMeleeProtectNumResponse();};
		list[GGameResponseType.RefreshMeleeRace - offSet]=()=>{return new RefreshMeleeRaceResponse();};
		list[GGameResponseType.RefreshMeleeScore - offSet]=()=>{return new RefreshMeleeScoreResponse();};
		list[GGameResponseType.RefreshMeleeTitle - offSet]=()=>{return new RefreshMeleeTitleResponse();};
		list[GGameResponseType.MeleeKill - offSet]=()=>{return new MeleeKillResponse();};
		list[GGameResponseType.MeleeNextSeason - offSet]=()=>{return new MeleeNextSeasonResponse();};
		list[GGameResponseType.MeleeRecord - offSet]=()=>{return new MeleeRecordResponse();};
		list[GGameResponseType.MeleeResult - offSet]=()=>{return new MeleeResultResponse();};
		list[GGameResponseType.RefreshSoloCount - offSet]=()=>{return new RefreshSoloCountResponse();};
		list[GGameResponseType.RefreshTalent - offSet]=()=>{return new RefreshTalentResponse();};
		list[GGameResponseType.RefreshTotalSp - offSet]=()=>{return new RefreshTotalSpResponse();};
		list[GGameResponseType.ReSelectCharacter - offSet]=()=>{return new ReSelectCharacterResponse();};
		list[GGameResponseType.ReSelectPortrait - offSet]=()=>{return new ReSelectPortraitResponse();};
		list[GGameResponseType.SendLastSeasonMeleeRank - offSet]=()=>{return new SendLastSeasonMeleeRankResponse();};
		list[GGameResponseType.SoloResult - offSet]=()=>{return new SoloResultResponse();};
	}
}
