/*
 * A top bar shared by other panels. showTopBar stores a title, the calling panel, the back target
 * and which buttons to show, then calls show, and onEnter applies these settings through
 * showByData. Back hides the bar and the calling panel and shows the back target. Donate also
 * hides both but opens the donate panel instead. A currency listener keeps the skill point count
 * current.
 */
using UnityEngine;
using ShineEngine;

public class GTopBarUI:GameUIBase
{
	private UIModel_topBarUI _model;
	public GPlayer gme = GGameC.player;

	public GTopBarUI():base(GUIInstanceType.TopBar)
	{

	}

	protected override void registLogics()
	{
	}

	protected override UIModel createModel()
	{
		return _model = new UIModel_topBarUI();
	}

	protected override void init()
	{
		base.init();

		_model.btnDonate.click = onClickDonate;
		_model.btnOption.click = () =>
		{
			GGameUI.option.show();
		};

		_model.btnBack.click = onClickBack;

		_model.objSp.bg.getPointer().onClick = onClickSp;

		me.addEventListener(GameEventType.RefreshCurrency, onRefreshCurrency, 1);
	}

	/// <summary>
	/// The settings are applied only in onEnter, so they must be stored before show runs.
	/// </summary>
	public void showTopBar(string title, GameUIBase curUI, GameUIBase backUI, bool isShowSp = true, bool isShowBuy = true, bool isShowRank = true, bool isShowOption = true)
	{
		_title = title;
		_curUI = curUI;
		_backUI = backUI;
		_isShowBuy = isShowBuy;
		_isShowRank = isShowRank;
		_isShowSp = isShowSp;
		_isShowOption = isShowOption;

		show();
	}

	public void setSpString(string value)
	{
		_model.objSp.Text.setString(value);
	}

	private string _title;
	private bool _isShowBuy;
	private bool _isShowOption;
	private bool _isShowSp;
	private bool _isShowRank;

	private GameUIBase _curUI;
	private GameUIBase _backUI;

	public UIButton btnBack { get { return _model.btnBack; } }
	public UIButton btnDonate { get { return _model.btnDonate; } }

	private void showByData()
	{
		_model.btnBack.setTextString(_title);
		// The donate button follows the isShowBuy flag.
		_model.btnDonate.gameObject.SetActive(_isShowBuy);
		_model.btnOption.gameObject.SetActive(_isShowOption);
		_model.btnRank.gameObject.SetActive(_isShowRank);
		_model.objSp.gameObject.SetActive(_isShowSp);

		var skillPoint = gme.role.getPartData().currencies[GCurrencyType.SkillPoint];
		
		setSpString("" + skillPoint);
	}

	private void onClickSp()
	{
	}

	private void onRefreshCurrency(SEvent evt)
	{
		// The event data is the currency type, and only skill point changes update the label.
		var type = (int)evt.data;

		if (type == GCurrencyType.SkillPoint)
		{
			var skillPoint = gme.role.getPartData().currencies[GCurrencyType.SkillPoint];
			_model.objSp.Text.setString("" + skillPoint);
		}
	}

	private void onClickBack()
	{
		hide();
		_curUI.hide();
		_backUI.show();
	}

	private void onClickDonate()
	{
		hide();
		_curUI.hide();
		GGameUI.donate.show();
	}

	protected override void dispose()
	{
		base.dispose();
	}

	protected override void onEnter()
	{
		base.onEnter();

		showByData();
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
