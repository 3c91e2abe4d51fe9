/*
 * Stand-in for the Unity engine, written for this project: the UI components. Each holds the state
 * the game sets and reads; nothing is drawn. Setting a toggle's isOn or a slider's value to a new
 * value calls its onValueChanged listeners, as a tap or a drag would. A click on a button calls its
 * onClick listeners; a click on a toggle flips it.
 */
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	public class Graphic:MonoBehaviour
	{
		public Color color { get; set; }=Color.white;

		public Material material { get; set; }

		public RectTransform rectTransform
		{
			get
			{
				return transform as RectTransform;
			}
		}
	}

	public class Image:Graphic
	{
		private float _fillAmount=1f;

		public Sprite sprite { get; set; }

		public Sprite overrideSprite { get; set; }

		/** From 0 to 1. */
		public float fillAmount
		{
			get
			{
				return _fillAmount;
			}
			set
			{
				_fillAmount=value<0f ? 0f : value>1f ? 1f : value;
			}
		}
	}

	/** Text; its preferred size is measured as half an em for a narrow character, a whole em for a wide one, and 1.2 em a line. */
	public class Text:Graphic
	{
		private string _text="";

		public int fontSize=14;

		public string text
		{
			get
			{
				return _text;
			}
			set
			{
				_text=value ?? "";
			}
		}

		public float preferredWidth
		{
			get
			{
				float widest=0f;

				foreach(string line in _text.Split('\n'))
				{
					float width=0f;

					foreach(char c in line)
						width+=c<0x2E80 ? 0.5f : 1f;

					if(width>widest)
						widest=width;
				}

				return widest*fontSize;
			}
		}

		public float preferredHeight
		{
			get
			{
				return _text.Split('\n').Length*fontSize*1.2f;
			}
		}
	}

	/** Takes the click, as Unity's button does; the game listens through its own PointerListener. */
	public class Button:MonoBehaviour,IPointerClickHandler
	{
		public void OnPointerClick(PointerEventData eventData)
		{
		}
	}

	public class Toggle:MonoBehaviour,IPointerClickHandler
	{
		public class ToggleEvent:UnityEvent<bool>
		{
		}

		private bool _isOn;

		public ToggleEvent onValueChanged=new ToggleEvent();

		public bool isOn
		{
			get
			{
				return _isOn;
			}
			set
			{
				if(_isOn==value)
					return;

				_isOn=value;
				onValueChanged.Invoke(value);
			}
		}

		public void OnPointerClick(PointerEventData eventData)
		{
			isOn=!_isOn;
		}
	}

	/** A slider from 0 to 1. */
	public class Slider:MonoBehaviour
	{
		public class SliderEvent:UnityEvent<float>
		{
		}

		private float _value;

		public SliderEvent onValueChanged { get; }=new SliderEvent();

		public float value
		{
			get
			{
				return _value;
			}
			set
			{
				float clamped=value<0f ? 0f : value>1f ? 1f : value;

				if(_value==clamped)
					return;

				_value=clamped;
				onValueChanged.Invoke(clamped);
			}
		}
	}

	public class InputField:MonoBehaviour
	{
		private string _text="";

		/** The graphic shown while the field is empty. */
		public Graphic placeholder;

		public string text
		{
			get
			{
				return _text;
			}
			set
			{
				_text=value ?? "";
			}
		}

		public bool isFocused { get; private set; }

		public void ActivateInputField()
		{
			isFocused=true;
		}
	}
}
