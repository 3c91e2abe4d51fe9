/*
 * An image that shows one of a list of sprites, its frame. Unless auto load is turned off it shows
 * the sprite of its frame when it wakes.
 */
using UnityEngine;
using UnityEngine.UI;

namespace ShineEngine
{
	public class ImageFrameContainer:MonoBehaviour
	{
		public Sprite[] sprites=new Sprite[0];

		public int frame;

		public bool autoLoad=true;

		public Image image
		{
			get
			{
				return GetComponent<Image>();
			}
		}

		public int getFrameTotal()
		{
			return sprites.Length;
		}

		/** 跳到帧 */
		public void frameTo(int index)
		{
			frame=index;
			image.sprite=sprites[index];
		}

		private void Awake()
		{
			if(autoLoad && sprites.Length>0)
				frameTo(frame);
		}
	}
}
