/*
 * A button of a view: its click goes through the object's pointer listener, so disabling that
 * listener stops the button. Its label is the first text under it.
 */
using System;

namespace ShineEngine
{
	public class UIButton:UIObject
	{
		public Action click
		{
			get
			{
				return getPointer().onClick;
			}
			set
			{
				getPointer().onClick=value;
			}
		}

		public void setTextString(string value)
		{
			findText().text=value;
		}
	}
}
