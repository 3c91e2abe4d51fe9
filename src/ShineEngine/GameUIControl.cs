/*
 * The screens of the game. init calls initUI, where the game makes and registers its screens:
 * one-instance screens with registUI, screens shown several at once (tips, heads...) with a maker
 * per id through registMultiUI. getMultiUI hands out an instance of the id that is not shown,
 * making one when all are; a hidden instance is handed out again. hideAll hides the one-instance
 * screens that show.
 */
using System;

namespace ShineEngine
{
	public class GameUIControl
	{
		private IntObjectMap<GameUIBase> _uis=new IntObjectMap<GameUIBase>();

		private IntObjectMap<Func<GameUIBase>> _multiMakers=new IntObjectMap<Func<GameUIBase>>();

		private IntObjectMap<SList<GameUIBase>> _multiPools=new IntObjectMap<SList<GameUIBase>>();

		public virtual void init()
		{
			initUI();
		}

		/** 建立并注册各界面 */
		protected virtual void initUI()
		{
		}

		public void registUI(GameUIBase ui)
		{
			if(_uis.contains(ui.id))
				Ctrl.throwError("ui id registered twice",ui.id);

			_uis.put(ui.id,ui);
		}

		public void registMultiUI(int id,Func<GameUIBase> maker)
		{
			_multiMakers.put(id,maker);
			_multiPools.put(id,new SList<GameUIBase>());
		}

		/** 取一个未显示的实例 */
		public GameUIBase getMultiUI(int id)
		{
			SList<GameUIBase> pool=_multiPools.get(id);

			foreach(GameUIBase ui in pool)
			{
				if(!ui.isShow)
					return ui;
			}

			GameUIBase made=_multiMakers.get(id)();
			pool.add(made);

			return made;
		}

		/** 隐藏所有单实例界面(回到登录时) */
		public void hideAll()
		{
			foreach(GameUIBase ui in _uis)
			{
				if(ui.isShow)
					ui.hide();
			}
		}

		/** 进入场景时的界面 */
		public virtual void showUIByEnterScene()
		{
		}

		/** 提示框(无界面时打印) */
		public virtual void alert(string msg,Action sureCall)
		{
			Ctrl.print(msg);
		}

		/** 通知(无界面时打印) */
		public virtual void notice(string msg)
		{
			Ctrl.print(msg);
		}
	}
}
