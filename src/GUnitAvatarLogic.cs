/*
 * Applies avatar part changes to the skeleton display. After the base handling, each changed key
 * of Body, BodyColor or Scale looks up its part config and hands its mark string to the show logic
 * as a skin name, an RGB color or a scale factor.
 */
using System;
using ShineEngine;
using UnityEngine;

/// <summary>
/// gunit化角色
/// </summary>
public class GUnitAvatarLogic:UnitAvatarLogic
{
	public GUnitAvatarLogic()
	{
	}

	public override void onAvatarChange(int modelID)
	{
		base.onAvatarChange(modelID);
	}

	public override void onAvatarPartChange(IntIntMap dic)
	{
		base.onAvatarPartChange(dic);

		dic.forEach((key,value) => 
		{
			switch(key)
			{
				case GAvatarPartType.Body:
				{
					GAvatarPartConfig config=GAvatarPartConfig.getG(key,getShowPart(key));

					((GUnitShowLogic)_unit.show).setSkin(config.mark);
				}
					break;
				case GAvatarPartType.BodyColor:
				{
					GAvatarPartConfig config=GAvatarPartConfig.getG(key,getShowPart(key));

					// The mark must hold at least three comma-separated numbers, read as red,
					// green and blue; for example "1,0.5,0" gives red 1, green 0.5, blue 0.
					string[] strs=config.mark.Split(',');

					Color color=new Color(Convert.ToSingle(strs[0]),Convert.ToSingle(strs[1]),Convert.ToSingle(strs[2]));

					((GUnitShowLogic)_unit.show).setColor(color);
				}
					break;
				case GAvatarPartType.Scale:
				{
					GAvatarPartConfig config=GAvatarPartConfig.getG(key,getShowPart(key));

					((GUnitShowLogic)_unit.show).setScale(Convert.ToSingle(config.mark));
				}
					break;
			}
		});
	}
}
