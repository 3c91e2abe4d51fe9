/*
 * The UI root and its camera. The root is made on first use from the view uiRoot, covering the
 * screen; its camera sees the root so that a screen point in pixels is the same point in the
 * world, the centre of the screen at the centre of the root. Screens are shown under the root.
 */
using UnityEngine;

namespace ShineEngine
{
	public static class UIControl
	{
		private static GameObject _uiRoot;

		private static Camera _uiCamera;

		public static GameObject getUIRoot()
		{
			if(_uiRoot==null)
			{
				_uiRoot=Object.Instantiate(LoadControl.getView("uiRoot"));
				_uiRoot.name="uiRoot";

				RectTransform rect=(RectTransform)_uiRoot.transform;
				rect.sizeDelta=new Vector2(Screen.width,Screen.height);
				rect.position=new Vector3(Screen.width/2f,Screen.height/2f,0f);

				_uiCamera=_uiRoot.transform.Find("uiCamera").GetComponent<Camera>();
				_uiCamera.orthographicSize=Screen.height/2f;
				_uiRoot.SetActive(true);
			}

			return _uiRoot;
		}

		public static Camera getUICameraComponent()
		{
			getUIRoot();

			return _uiCamera;
		}
	}
}
