/*
 * An image of a view.
 */
using UnityEngine;
using UnityEngine.UI;

namespace ShineEngine
{
	public class UIImage:UIComponentObject<Image>
	{
		public Image image => _component;

		public void setSprite(Sprite sprite)
		{
			_component.sprite=sprite;
		}
	}
}
