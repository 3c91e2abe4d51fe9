/*
 * Stand-in for the Unity engine, written for this project: cameras, renderers, art assets, the
 * animator, canvases and the screen-to-rect helpers. Nothing is drawn; each part keeps the state
 * the project sets and reads. Cameras are orthographic, looking down -z without rotation.
 */
using System;

namespace UnityEngine
{
	public class Camera:Behaviour
	{
		public float orthographicSize=5f;

		/** Width over height, the screen's. */
		public float aspect
		{
			get
			{
				return (float)Screen.width/Screen.height;
			}
		}

		/** The first active camera tagged MainCamera. */
		public static Camera main
		{
			get
			{
				foreach(GameObject go in GameObject.all)
				{
					if(go.tag!="MainCamera" || go.asset || !go.activeInHierarchy)
						continue;

					Camera camera=go.GetComponent<Camera>();

					if(camera is not null && camera.enabled)
						return camera;
				}

				return null;
			}
		}

		/** (0,0) at the bottom left of the view, (1,1) at the top right; z is the distance in front. */
		public Vector3 WorldToViewportPoint(Vector3 position)
		{
			Vector3 eye=transform.position;
			float height=2f*orthographicSize;

			return new Vector3((position.x-eye.x)/(height*aspect)+0.5f,(position.y-eye.y)/height+0.5f,position.z-eye.z);
		}

		public Vector3 ViewportToWorldPoint(Vector3 position)
		{
			Vector3 eye=transform.position;
			float height=2f*orthographicSize;

			return new Vector3(eye.x+(position.x-0.5f)*height*aspect,eye.y+(position.y-0.5f)*height,eye.z+position.z);
		}
	}

	public class Renderer:Component
	{
		public int sortingOrder;
	}

	public class MeshRenderer:Renderer
	{
	}

	public class SpriteRenderer:Renderer
	{
		/** The drawn size in the object's own units. */
		public Vector2 size;

		/** The size of the drawn box in world space. */
		public Bounds bounds
		{
			get
			{
				Vector3 scale=transform.lossyScale();

				return new Bounds(new Vector3(Math.Abs(size.x*scale.x),Math.Abs(size.y*scale.y),0f));
			}
		}
	}

	/** A blank placeholder picture. */
	public class Sprite:Object
	{
	}

	/** A blank placeholder material. */
	public class Material:Object
	{
	}

	public class Animator:Behaviour
	{
		public float speed=1f;

		/** There are no animation states to blend. */
		public void CrossFade(string stateName,float transitionDuration,int layer,float normalizedTime)
		{
		}
	}

	public class Canvas:Behaviour
	{
		/** True when no canvas sits above this one. */
		public bool isRootCanvas
		{
			get
			{
				for(Transform t=transform.parent;t is not null;t=t.parent)
				{
					if(t.GetComponent<Canvas>() is not null)
						return false;
				}

				return true;
			}
		}
	}

	public class CanvasGroup:Behaviour
	{
		public float alpha=1f;
	}

	/**
	 * Screen points are pixels from the bottom left. With no camera, a screen point is the world
	 * point on the canvas; with a camera, it goes through the camera's view.
	 */
	public static class RectTransformUtility
	{
		public static bool RectangleContainsScreenPoint(RectTransform rect,Vector2 screenPoint,Camera cam)
		{
			Vector2 local;

			if(!ScreenPointToLocalPointInRectangle(rect,screenPoint,cam,out local))
				return false;

			Rect r=rect.rect;

			return local.x>=r.x && local.x<=r.x+r.width && local.y>=r.y && local.y<=r.y+r.height;
		}

		public static bool ScreenPointToLocalPointInRectangle(RectTransform rect,Vector2 screenPoint,Camera cam,out Vector2 localPoint)
		{
			Vector3 world;

			if(cam is null)
				world=new Vector3(screenPoint.x,screenPoint.y,0f);
			else
				world=cam.ViewportToWorldPoint(new Vector3(screenPoint.x/Screen.width,screenPoint.y/Screen.height,0f));

			world.z=rect.position.z;
			localPoint=rect.toLocal(world);

			return true;
		}
	}
}
