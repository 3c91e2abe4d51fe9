/*
 * Stand-in for the Unity engine, written for this project: the value types (vectors, rotation,
 * colour, rectangles, bounds) and the Mathf and Random helpers the project calls.
 */
using System;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x;

		public float y;

		public Vector2(float x,float y)
		{
			this.x=x;
			this.y=y;
		}

		public static Vector2 zero
		{
			get
			{
				return new Vector2(0f,0f);
			}
		}

		public static Vector2 operator +(Vector2 a,Vector2 b)
		{
			return new Vector2(a.x+b.x,a.y+b.y);
		}

		public static Vector2 operator *(Vector2 a,float d)
		{
			return new Vector2(a.x*d,a.y*d);
		}

		/// <summary>
		/// Equality here is exact, component by component, so vectors that differ only by float
		/// rounding count as unequal in this stub; Unity instead treats two Vector2 values as equal
		/// when their difference has a squared length below 1e-10.
		/// </summary>
		public static bool operator ==(Vector2 a,Vector2 b)
		{
			return a.x==b.x && a.y==b.y;
		}

		public static bool operator !=(Vector2 a,Vector2 b)
		{
			return !(a==b);
		}

		public static implicit operator Vector3(Vector2 v)
		{
			return new Vector3(v.x,v.y,0f);
		}

		public static implicit operator Vector2(Vector3 v)
		{
			return new Vector2(v.x,v.y);
		}
	}

	public struct Vector3
	{
		public float x;

		public float y;

		public float z;

		public Vector3(float x,float y,float z)
		{
			this.x=x;
			this.y=y;
			this.z=z;
		}

		public Vector3(float x,float y)
		{
			this.x=x;
			this.y=y;
			z=0f;
		}

		public static Vector3 zero
		{
			get
			{
				return new Vector3(0f,0f,0f);
			}
		}

		public static Vector3 one
		{
			get
			{
				return new Vector3(1f,1f,1f);
			}
		}

		public static Vector3 operator +(Vector3 a,Vector3 b)
		{
			return new Vector3(a.x+b.x,a.y+b.y,a.z+b.z);
		}

		public static Vector3 operator -(Vector3 a,Vector3 b)
		{
			return new Vector3(a.x-b.x,a.y-b.y,a.z-b.z);
		}

		public static Vector3 operator *(Vector3 a,float d)
		{
			return new Vector3(a.x*d,a.y*d,a.z*d);
		}

		public static Vector3 operator *(float d,Vector3 a)
		{
			return new Vector3(a.x*d,a.y*d,a.z*d);
		}
	}

	/** A rotation (unit quaternion). */
	public struct Quaternion
	{
		public float x;

		public float y;

		public float z;

		public float w;

		public Quaternion(float x,float y,float z,float w)
		{
			this.x=x;
			this.y=y;
			this.z=z;
			this.w=w;
		}

		public static Quaternion identity
		{
			get
			{
				return new Quaternion(0f,0f,0f,1f);
			}
		}

		/** Degrees about z, then x, then y. */
		public static Quaternion Euler(float x,float y,float z)
		{
			return axis(0f,1f,0f,y)*axis(1f,0f,0f,x)*axis(0f,0f,1f,z);
		}

		private static Quaternion axis(float ax,float ay,float az,float degrees)
		{
			double half=degrees*Math.PI/360.0;
			float s=(float)Math.Sin(half);

			return new Quaternion(ax*s,ay*s,az*s,(float)Math.Cos(half));
		}

		public static Quaternion Inverse(Quaternion q)
		{
			float n=q.x*q.x+q.y*q.y+q.z*q.z+q.w*q.w;

			if(n==0f)
				return q;

			return new Quaternion(-q.x/n,-q.y/n,-q.z/n,q.w/n);
		}

		public static Quaternion operator *(Quaternion a,Quaternion b)
		{
			return new Quaternion(
				a.w*b.x+a.x*b.w+a.y*b.z-a.z*b.y,
				a.w*b.y-a.x*b.z+a.y*b.w+a.z*b.x,
				a.w*b.z+a.x*b.y-a.y*b.x+a.z*b.w,
				a.w*b.w-a.x*b.x-a.y*b.y-a.z*b.z);
		}

		public static Vector3 operator *(Quaternion q,Vector3 v)
		{
			// t=2(q×v); v'=v+w·t+q×t
			float tx=2f*(q.y*v.z-q.z*v.y);
			float ty=2f*(q.z*v.x-q.x*v.z);
			float tz=2f*(q.x*v.y-q.y*v.x);

			return new Vector3(
				v.x+q.w*tx+(q.y*tz-q.z*ty),
				v.y+q.w*ty+(q.z*tx-q.x*tz),
				v.z+q.w*tz+(q.x*ty-q.y*tx));
		}
	}

	public struct Color
	{
		public float r;

		public float g;

		public float b;

		public float a;

		public Color(float r,float g,float b)
		{
			this.r=r;
			this.g=g;
			this.b=b;
			a=1f;
		}

		public static Color white
		{
			get
			{
				return new Color(1f,1f,1f);
			}
		}
	}

	public struct Rect
	{
		public float x;

		public float y;

		public float width;

		public float height;

		public Rect(float x,float y,float width,float height)
		{
			this.x=x;
			this.y=y;
			this.width=width;
			this.height=height;
		}

		public Vector2 size
		{
			get
			{
				return new Vector2(width,height);
			}
		}
	}

	public struct Bounds
	{
		public Vector3 size;

		public Bounds(Vector3 size)
		{
			this.size=size;
		}
	}

	public static class Mathf
	{
		public const float PI=(float)Math.PI;

		public static float Min(float a,float b)
		{
			return a<b ? a : b;
		}

		public static float Abs(float f)
		{
			return Math.Abs(f);
		}
	}

	public static class Random
	{
		private static readonly System.Random _random=new System.Random();

		/** From min up to, not including, max. */
		public static int Range(int min,int max)
		{
			return max>min ? _random.Next(min,max) : min;
		}

		/** From min to max, both included. */
		public static float Range(float min,float max)
		{
			return min+(float)_random.NextDouble()*(max-min);
		}
	}
}
