/*
 * A part of a screen's work, added by the screen in registLogics. Its init, onEnter and onExit
 * run with the screen's (see GameUIBase), after the screen has its model.
 */
namespace ShineEngine
{
	public partial class GameUILogicBase
	{
		private int _id;

		private GameUIBase _parent;

		public GameUILogicBase(int id)
		{
			_id=id;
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
