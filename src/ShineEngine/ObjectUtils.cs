/*
 * Array helpers and shared empty arrays.
 */
using System;

namespace ShineEngine
{
	public static class ObjectUtils
	{
		/// <summary>
		/// Shared zero-length arrays, so callers can give an empty result without allocating a new
		/// one.
		/// </summary>
		public static readonly int[] EmptyIntArr=new int[0];

		public static readonly float[] EmptyFloatArr=new float[0];

		/** 填充数组 */
		public static void arrayFill<T>(T[] arr,T value)
		{
			Array.Fill(arr,value);
		}

		/** 把数组中的oldValue全部换成newValue */
		public static void intArrayReplaceAll(int[] arr,int oldValue,int newValue)
		{
			// Each element is checked on its own, so order is irrelevant: {1,2,1} with 1→5 becomes
			// {5,2,5}.
			for(int i=arr.Length-1;i>=0;--i)
			{
				if(arr[i]==oldValue)
					arr[i]=newValue;
			}
		}
	}
}
