/*
 * Handles matchmaking results per function id. For id 3 a success is wrapped in MatchSuccessData
 * and dispatched as player event 1026. For id 1 the match is accepted automatically after a 1000
 * delay. A timeout for id 1 enters a random scene from GGlobal.meleeClientScenes, but only while
 * BaseSetting.useClientSceneForMeleeTimeOut is set. Its scenes are the game's GScene.
 */
using ShineEngine;
using UnityEngine;

public class GSceneControl:SceneControl
{
	private UnityEngine.SceneManagement.Scene _rootScene;

	public GSceneControl()
	{

	}

	protected override Scene createScene()
	{
		return new GScene();
	}

	/// <summary>
	/// Function ids other than Solo and Melee are ignored.
	/// </summary>
	public override void onMatchSuccess(int funcID,int index,PlayerMatchData[] matcheDatas)
	{
		switch(funcID)
		{
			case GFunctionType.Solo:
			{
				MatchSuccessData data=new MatchSuccessData();
				data.funcID=funcID;
				data.index=index;
				data.matcheDatas=matcheDatas;

				GGameC.player.dispatchSimpleEvent(GGameEventType.MatchSuccess,data);
			}
				break;
			case GFunctionType.Melee:
			{
				//直接确认
				TimeDriver.instance.setTimeOut(()=>
				{
					// funcID and index are captured by the lambda, so the delayed request accepts
					// the same match that was reported.
					new FuncAcceptMatchRequest(funcID,index).send();
				},1000);
			}
				break;
		}
	}

	public override void onMatchTimeOut(int funcID)
	{
		if(BaseSetting.useClientSceneForMeleeTimeOut)
		{
			switch(funcID)
			{
				case GFunctionType.Melee:
				{
					// The list must hold at least one scene id for this random pick; the two -1
					// arguments are passed to applyEnterScene unchanged.
					int[] sceneList=GGlobal.meleeClientScenes;

					int sceneID=sceneList[MathUtils.randomInt(sceneList.Length)];

					applyEnterScene(sceneID,-1,-1);
				}
					break;
			}
		}
	}
}
