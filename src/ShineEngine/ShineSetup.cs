/*
 * Sets the framework up on the root object: reads the local settings when they are in use, starts
 * the tweens, and puts on the root the behaviour that drives the timers each frame and calls onExit
 * when the root goes away.
 */
using System;
using UnityEngine;

namespace ShineEngine
{
	public static class ShineSetup
	{
		public static void setup(GameObject root,Action onExit)
		{
			if(ShineSetting.useLocalSetting)
				ShineSetting.readLocalSetting();

			Tween.init();
			root.AddComponent<ShineBehaviour>().onExit=onExit;
		}
	}

	/** 驱动TimeDriver的组件 */
	public class ShineBehaviour:MonoBehaviour
	{
		public Action onExit;

		/** 未满1ms的剩余 */
		private float _rest=0f;

		private void Update()
		{
			_rest+=Time.deltaTime*1000f;
			int delay=(int)_rest;
			_rest-=delay;
			TimeDriver.instance.tick(delay);
		}

		private void OnDestroy()
		{
			onExit();
		}
	}
}
