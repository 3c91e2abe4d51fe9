/*
 * Draws a minimap of the fight scene's characters. On entry, if the scene camera is a
 * GSceneCameraLogic, it sizes the background to the map's aspect ratio fitted inside the minimap
 * area and registers a per-frame callback. On exit, that callback is cleared. Each frame, every
 * character unit's position is normalized against the map rectangle and placed on a child image
 * named point_1, point_2 and so on. The remaining points up to point_10 are hidden.
 */
using ShineEngine;
using UnityEngine;

namespace src.game.view.ui.fight
{
	/// <summary>
	/// 战斗小地图
	/// </summary>
	public class GFightMiniMapLogic:GGameUILogicBase
	{
		/** 父级 */
		private GFightUI _parent;
		/** 战斗场景 */
		private GScene _scene;
		/** 小地图真实大小 */
		private Vector2 _realMiniMapSize;
		/** 更新小地图FrameID */	
		private int _miniMapFrameID=-1;

		public GFightMiniMapLogic():base(GUILogicType.FightMiniMap)
		{

		}

		protected override void init()
		{
			base.init();
			_parent=(GFightUI)getParent();
		}

		protected override void onEnter()
		{
			base.onEnter();

			_scene=(GScene)GGameC.scene.getScene();

			// Without a GSceneCameraLogic camera there is no map rectangle, so no frame callback
			// is registered and the minimap keeps its layout.
			if(!(_scene.camera is GSceneCameraLogic)) return;

			_miniMapFrameID=ShineEngine.TimeDriver.instance.setFrame(onFrameCallback);

			Rect myRect = ((GSceneCameraLogic) _scene.camera).getMapRect();//获取地图大小

			float realSizeX = myRect.width * 100f;
			float realSizeY = myRect.height * 100f;

			Vector2 miniMapSize = _parent.model.miniMap.miniMapArea.gameObject.GetComponent<RectTransform>().rect.size;//获取小地图显示区域大小

			// The smaller ratio is used so the whole map fits. A 20x10 map gives 2000x1000; in a
			// 300x200 area the ratios are 0.15 and 0.2, so the factor is 0.15 and the size
			// 300x150.
			float factor = Mathf.Min((miniMapSize.x/realSizeX), (miniMapSize.y/realSizeY));//计算比例

			_realMiniMapSize=new Vector2(realSizeX * factor, realSizeY * factor);//设置小地图大小

			RectTransform trans=_parent.model.miniMap.bg.gameObject.GetComponent<RectTransform>();

			trans.sizeDelta=_realMiniMapSize;

			Vector2 bgPos=(Vector2)_parent.model.miniMap.bg.gameObject.transform.localPosition;

			// Centers the background horizontally in the area, shifted 5 to the right, and places
			// it 5 below the top.
			bgPos.x=(miniMapSize.x-_realMiniMapSize.x)/2f+5f;
			bgPos.y=-5f;

			_parent.model.miniMap.bg.gameObject.transform.localPosition=(Vector3)bgPos;
		}

		protected override void onExit()
		{
			// -1 means no callback was registered, which happens when onEnter returned early.
			if(_miniMapFrameID!=-1)
			{
				TimeDriver.instance.clearFrame(_miniMapFrameID);
				_miniMapFrameID=-1;
			}
			
			base.onExit();
		}

		//小地图帧回调
		private void onFrameCallback(int delay)
		{
			LongObjectMap<Unit> playerDic = _scene.getCharacterDic();
			int index = 0;
			int type;

			foreach (Unit unit in playerDic)
			{
				type = unit.getUnitData().identity.type;

				if (type != UnitType.Character)
				{
					continue;
				}

				Rect mapRect = ((GSceneCameraLogic) _scene.camera).getMapRect();

				// Normalized position within the map rectangle, 0 to 1 for units inside it.
				float pointX = (unit.getUnitData().pos.pos.x - mapRect.x) / mapRect.width;
				float pointY = (unit.getUnitData().pos.pos.y - mapRect.y) / mapRect.height;

				UIImage point = _parent.model.miniMap.points.getChild<UIImage>("point_"+(index + 1));

				Vector2 pointPosition = new Vector2();
				pointPosition.x = _realMiniMapSize.x * pointX + _parent.model.miniMap.bg.gameObject.transform.localPosition.x;
				// Y is offset down by the full height. pointY 0 lands at the background's Y minus
				// its height, and pointY 1 lands at its Y. With height 150, pointY 0.5 sits 75
				// below the background's Y.
				pointPosition.y = _realMiniMapSize.y * pointY - _realMiniMapSize.y + _parent.model.miniMap.bg.gameObject.transform.localPosition.y;

				point.gameObject.transform.localPosition = pointPosition; ;

				point.setActive(true);

				index++;
			}

			// Hides the unused markers, up to point_10.
			for (; index < 10; ++index)
			{
				UIImage point = _parent.model.miniMap.points.getChild<UIImage>("point_" + (index + 1));
				point.setActive(false);
			}
		}
	}
}
