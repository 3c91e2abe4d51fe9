/*
 * A screen. Its id is its key in the UI config. The first show builds it at once: the logics are
 * registered, createModel gives the model, the view that the UI config's resourceName names is
 * copied under the UI root and bound to the model, then init runs, the screen's and then each
 * logic's. Each show puts the screen on top, active, and runs onEnter (screen, then logics) with
 * isShow already true; a show while shown does nothing. hide runs preHide, clears isShow, runs
 * onExit (logics, then screen) and hides the object. dispose and onResize are hooks for a screen that is destroyed or resized; nothing calls
 * either.
 */
using System;
using UnityEngine;

namespace ShineEngine
{
	public class GameUIBase
	{
		private int _id;

		private UIModel _model;

		private bool _isShow;

		private bool _inited;

		private SList<GameUILogicBase> _logics=new SList<GameUILogicBase>();

		public GameUIBase(int id)
		{
			_id=id;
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

		internal int id
		{
			get
			{
				return _id;
			}
		}

		public bool isShow
		{
			get
			{
				return _isShow;
			}
		}

		public bool inited
		{
			get
			{
				return _inited;
			}
		}

		public bool isShowAndInited
		{
			get
			{
				return _isShow && _inited;
			}
		}

		public void show()
		{
			if(_isShow)
				return;

			_isShow=true;

			if(!_inited)
				build();

			GameObject obj=_model.gameObject;
			obj.transform.SetParent(UIControl.getUIRoot().transform,false);
			obj.SetActive(true);

			onEnter();

			foreach(GameUILogicBase logic in _logics)
				logic.doEnter();
		}

		public void hide()
		{
			if(!_isShow)
				return;

			preHide();
			_isShow=false;

			foreach(GameUILogicBase logic in _logics)
				logic.doExit();

			onExit();
			_model.gameObject.SetActive(false);
		}

		public void showOrHide()
		{
			if(_isShow)
				hide();
			else
				show();
		}

		private void build()
		{
			registLogics();

			_model=createModel();
			_model.name=UIConfig.get(_id).resourceName;

			GameObject obj=UnityEngine.Object.Instantiate(LoadControl.getView(_model.name));
			obj.name=_model.name;
			obj.transform.SetParent(UIControl.getUIRoot().transform,false);
			obj.SetActive(true);
			_model.init(obj);

			init();

			foreach(GameUILogicBase logic in _logics)
				logic.doInit();

			_inited=true;
		}

		protected void addLogic(GameUILogicBase logic)
		{
			logic.setParent(this);
			_logics.add(logic);
		}

		protected virtual void registLogics()
		{
		}

		protected virtual UIModel createModel()
		{
			return null;
		}

		protected virtual void init()
		{
		}

		protected virtual void onEnter()
		{
		}

		protected virtual void preHide()
		{
		}

		protected virtual void onExit()
		{
		}

		protected virtual void dispose()
		{
		}

		protected virtual void onResize()
		{
		}
	}
}
