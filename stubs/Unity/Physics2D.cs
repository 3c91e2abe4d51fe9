/*
 * Stand-in for the Unity engine, written for this project: a minimal 2D physics. The player steps
 * it with Physics2D.Simulate(dt). Each step, a body gains gravity and the forces added since the
 * last step, moves by its velocity, and is pushed out of every collider that has no body (the
 * fixed ones), losing its speed toward them. Colliders are axis-aligned boxes; rotation is left out.
 * Layers are numbered by name as they are first asked for.
 */
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public struct LayerMask
	{
		private static readonly Dictionary<string,int> _layers=new Dictionary<string,int>{{"Default",0},{"UI",5}};

		private static int _nextLayer=8;

		public int value;

		public static implicit operator int(LayerMask mask)
		{
			return mask.value;
		}

		public static implicit operator LayerMask(int value)
		{
			LayerMask mask;
			mask.value=value;

			return mask;
		}

		/** The layer number of a name; a name not seen before gets the next free layer. */
		public static int NameToLayer(string layerName)
		{
			if(!_layers.TryGetValue(layerName,out int layer))
			{
				layer=_nextLayer++;
				_layers[layerName]=layer;
			}

			return layer;
		}

		public static int GetMask(params string[] layerNames)
		{
			int mask=0;

			foreach(string layerName in layerNames)
				mask|=1<<NameToLayer(layerName);

			return mask;
		}
	}

	public class Rigidbody2D:Component
	{
		public Vector2 velocity;

		public float gravityScale=1f;

		/** Force added since the last step (the mass is 1). */
		private Vector2 _force;

		public void AddForce(Vector2 force)
		{
			_force=_force+force;
		}

		internal override void onAdded()
		{
			Physics2D.bodies.Add(this);
		}

		internal override void onRemoved()
		{
			Physics2D.bodies.Remove(this);
		}

		internal void step(float dt)
		{
			velocity=velocity+(Physics2D.gravity*gravityScale+_force)*dt;
			_force=Vector2.zero;

			Vector3 position=transform.position;
			position.x+=velocity.x*dt;
			position.y+=velocity.y*dt;
			transform.position=position;
		}
	}

	public class Collider2D:Behaviour
	{
		/** The box in world space, as centre and half size; false when the collider has no shape. */
		internal virtual bool getBox(out Vector2 center,out Vector2 half)
		{
			center=Vector2.zero;
			half=Vector2.zero;

			return false;
		}

		/** The body this collider moves with: on its object or above it. */
		internal Rigidbody2D body()
		{
			for(Transform t=transform;t is not null;t=t.parent)
			{
				Rigidbody2D found=t.GetComponent<Rigidbody2D>();

				if(found is not null)
					return found;
			}

			return null;
		}

		internal override void onAdded()
		{
			Physics2D.colliders.Add(this);
		}

		internal override void onRemoved()
		{
			Physics2D.colliders.Remove(this);
		}
	}

	public class BoxCollider2D:Collider2D
	{
		public Vector2 size=new Vector2(1f,1f);

		public Vector2 offset;

		internal override bool getBox(out Vector2 center,out Vector2 half)
		{
			Vector3 scale=transform.lossyScale();
			center=transform.toWorld(offset);
			half=new Vector2(Math.Abs(size.x*scale.x)/2f,Math.Abs(size.y*scale.y)/2f);

			return true;
		}
	}

	public static class Physics2D
	{
		public static Vector2 gravity=new Vector2(0f,-9.81f);

		internal static readonly List<Rigidbody2D> bodies=new List<Rigidbody2D>();

		internal static readonly List<Collider2D> colliders=new List<Collider2D>();

		/** The first live collider on the masked layers that touches the circle. */
		public static Collider2D OverlapCircle(Vector2 point,float radius,int layerMask)
		{
			foreach(Collider2D collider in colliders)
			{
				if(!collider.isActiveAndEnabled || (layerMask & (1<<collider.gameObject.layer))==0)
					continue;

				if(!collider.getBox(out Vector2 center,out Vector2 half))
					continue;

				float dx=Math.Max(Math.Abs(point.x-center.x)-half.x,0f);
				float dy=Math.Max(Math.Abs(point.y-center.y)-half.y,0f);

				if(dx*dx+dy*dy<=radius*radius)
					return collider;
			}

			return null;
		}

		/** Moves the world on by dt seconds. */
		public static void Simulate(float dt)
		{
			foreach(Rigidbody2D body in bodies.ToArray())
			{
				if(body.destroyed || body.gameObject.asset || !body.gameObject.activeInHierarchy)
					continue;

				body.step(dt);

				foreach(Collider2D own in colliders.ToArray())
				{
					if(own.isActiveAndEnabled && own.body()==body)
						pushOut(body,own);
				}
			}
		}

		/** Pushes the body out of each fixed collider its collider overlaps, along the shallower axis. */
		private static void pushOut(Rigidbody2D body,Collider2D own)
		{
			foreach(Collider2D other in colliders)
			{
				if(other==own || !other.isActiveAndEnabled || other.body() is not null)
					continue;

				if(!own.getBox(out Vector2 a,out Vector2 aHalf) || !other.getBox(out Vector2 b,out Vector2 bHalf))
					continue;

				float overlapX=aHalf.x+bHalf.x-Math.Abs(a.x-b.x);
				float overlapY=aHalf.y+bHalf.y-Math.Abs(a.y-b.y);

				if(overlapX<=0f || overlapY<=0f)
					continue;

				Vector3 position=body.transform.position;
				Vector2 velocity=body.velocity;

				if(overlapX<overlapY)
				{
					float side=a.x<b.x ? -1f : 1f;
					position.x+=side*overlapX;

					if(velocity.x*side<0f)
						velocity.x=0f;
				}
				else
				{
					float side=a.y<b.y ? -1f : 1f;
					position.y+=side*overlapY;

					if(velocity.y*side<0f)
						velocity.y=0f;
				}

				body.transform.position=position;
				body.velocity=velocity;
			}
		}
	}
}
