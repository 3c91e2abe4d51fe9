/*
 * A text input of a view.
 */
using UnityEngine.UI;

namespace ShineEngine
{
	public class UIInputField:UIComponentObject<InputField>
	{
		public InputField inputField => _component;

		public string getString()
		{
			return _component.text;
		}

		public void setString(string value)
		{
			_component.text=value;
		}
	}
}
