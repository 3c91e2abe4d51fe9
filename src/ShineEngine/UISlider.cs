/*
 * A slider of a view.
 */
using UnityEngine.UI;

namespace ShineEngine
{
	public class UISlider:UIComponentObject<Slider>
	{
		/// <summary>
		/// Setting this goes through Slider.value, so onValueChanged listeners fire when the value
		/// changes.
		/// </summary>
		public float value { get => _component.value; set => _component.value=value; }

		public Slider.SliderEvent onValueChanged => _component.onValueChanged;
	}
}
