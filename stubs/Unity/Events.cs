/*
 * Stand-in for the Unity engine, written for this project: events with listeners added in code.
 * Invoke calls the listeners in the order added; a listener added during Invoke waits for the next.
 */
using System.Collections.Generic;

namespace UnityEngine.Events
{
	public delegate void UnityAction<T0>(T0 arg0);

	public abstract class UnityEventBase
	{
	}

	public class UnityEvent<T0>:UnityEventBase
	{
		private readonly List<UnityAction<T0>> _calls=new List<UnityAction<T0>>();

		public void AddListener(UnityAction<T0> call)
		{
			_calls.Add(call);
		}

		public void Invoke(T0 arg0)
		{
			foreach(UnityAction<T0> call in _calls.ToArray())
				call(arg0);
		}
	}
}
