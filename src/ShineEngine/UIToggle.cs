/*
 * A toggle of a view; its label is the first text under it.
 */
using UnityEngine.UI;

namespace ShineEngine
{
	public class UIToggle:UIComponentObject<Toggle>
	{
		public bool isOn { get => _component.isOn; set => _component.isOn=value; }

		public Toggle.ToggleEvent onValueChanged => _component.onValueChanged;

		public void setTextString(string value)
		{
			findText().text=value;
		}
	}
}
