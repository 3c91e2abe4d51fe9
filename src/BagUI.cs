/*
 * A screen built on GameUIBase with id 1 that attaches one BagLogic1 and loads UIConfig entry 1 in
 * init; its lifecycle overrides only call the base versions.
 */
using ShineEngine;

public class BagUI:GameUIBase
{
	private UIConfig _config;

	private BagLogic1 _logic1=new BagLogic1();

	public BagUI() : base(1)
	{
	}

	protected override void registLogics()
	{
		addLogic(_logic1);
	}

	protected override void init()
	{
		base.init();
		
		_config=UIConfig.get(1);
	}

	protected override void dispose()
	{
		base.dispose();
	}

	protected override void onEnter()
	{
		base.onEnter();
	}

	protected override void onExit()
	{
		base.onExit();
	}

	protected override void onResize()
	{
		base.onResize();
	}
}
