/*
 * A part of a screen's work, added by the screen in registLogics. Its init, onEnter and onExit
 * run with the screen's (see GameUIBase), after the screen has its model.
 */
using System;

namespace ShineEngine
{
	public class GameUILogicBase
	{
		private GameUIBase _parent;

		public GameUILogicBase(int id)
		{
		}

		/** 玩家 */
		public Player me
		{
			get {return GameC.player;}
		}

		/** 监听玩家事件 */
		protected void registPlayerEventListener(int type,Action<SEvent> func)
		{
			me.addEventListener(type,func);
		}

		/** 监听玩家事件(不要事件) */
		protected void registPlayerEventListener(int type,Action func)
		{
			me.addEventListener(type,e=>func());
		}

		public GameUIBase getParent()
		{
			return _parent;
		}

		internal void setParent(GameUIBase parent)
		{
			_parent=parent;
		}

		internal void doInit()
		{
			init();
		}

		internal void doEnter()
		{
			onEnter();
		}

		internal void doExit()
		{
			onExit();
		}

		protected virtual void init()
		{
		}

		protected virtual void onEnter()
		{
		}

		protected virtual void onExit()
		{
		}
	}
}
