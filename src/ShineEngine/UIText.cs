/*
 * A text of a view.
 */
using UnityEngine.UI;

namespace ShineEngine
{
	public class UIText:UIComponentObject<Text>
	{
		public void setString(string value)
		{
			_component.text=value;
		}

		public Text text => _component;
	}
}
