/*
 * A bag UI variant that builds its own bag model and, after base initialisation, assigns a click
 * handler to the first button of three item grid children "g0" to "g2", each printing a text
 * ending in its own index.
 */
using ShineEngine;

/// <summary>
/// 包裹UI(GM预览UI,不需要在UIEnum里备注)
/// </summary>
public class GBagUI:BagUI
{
	/** 数据 */
	private UIModel_bagUI _model;

	/** 另加的玩家 */
	public GPlayer gme=GGameC.player;

	public GBagUI()
	{
	}

	protected override UIModel createModel()
	{
		return _model=new UIModel_bagUI();
	}
	
	protected override void init()
	{
		base.init();
		for(int i=0;i<3;i++)
		{
			initButton(i);
		}
	}
	
	private void initButton(int index)
	{
		_model.getChild<UIElement_itemGrid>("g"+index).button0.click=()=>
		{
			Ctrl.print("AAA"+index);
		};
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
