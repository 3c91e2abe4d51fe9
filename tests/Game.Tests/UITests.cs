/*
 * Checks the UI layer with only the configs loaded and no login. Every generated view model must
 * bind to its view, and GameUIBase must build its model once and re-enter on each show.
 * GameUIControl must hand out a multi-instance that is not showing, and FloatTweenFactory must
 * interpolate, stop at its end value and run its end action once. TipScreen is a minimal screen on
 * the Tip type that counts onEnter calls and exposes its model.
 */
using System;
using System.IO;
using System.Linq;
using ShineEngine;
using UnityEngine;
using Xunit;

/** 界面: 每个视图都能绑定其模型,界面的显示隐藏与多实例池 */
public class UITests
{
	public UITests()
	{
		// loadConfig returns early after its first run, so every test instance can call it.
		TestGame.loadConfig();
	}

	private class TipScreen:GameUIBase
	{
		public int enters;

		public UIModel_tipUI model;

		public TipScreen():base(GUIInstanceType.Tip)
		{
		}

		protected override UIModel createModel()
		{
			// Keeps the created model so the tests can reach its gameObject and text.
			return model=new UIModel_tipUI();
		}

		protected override void onEnter()
		{
			enters++;
		}
	}

	[Fact]
	public void everyViewBindsItsModelAndElements()
	{
		// Generated types are direct UIModel or UIElement subclasses whose names contain '_'.
		Type[] types=typeof(UIModel_logoUI).Assembly.GetTypes()
			.Where(t=>(t.BaseType==typeof(UIModel) || t.BaseType==typeof(UIElement)) && t.Name.Contains('_'))
			.ToArray();

		// The view name is the part after the first '_', with element/ in front for elements;
		// UIModel_tipUI maps to tipUI.
		string[] views=types.Select(t=>(t.BaseType==typeof(UIModel) ? "" : "element/")+t.Name.Substring(t.Name.IndexOf('_')+1)).ToArray();
		string[] files=Directory.GetFiles(LoadControl.getResPath("ui"),"*.txt",SearchOption.AllDirectories)
			.Select(f=>Path.GetRelativePath(LoadControl.getResPath("ui"),f).Replace('\\','/').Replace(".txt","")).ToArray();
		// The view files under the ui resource folder, minus uiRoot, must match the generated
		// types one to one, compared sorted.
		Assert.Equal(files.Where(f=>f!="uiRoot").OrderBy(f=>f),views.OrderBy(v=>v));

		for(int i=0;i<types.Length;i++)
		{
			string view=views[i];
			GameObject obj=UnityEngine.Object.Instantiate(LoadControl.getView(view));
			// views[i] was built from types[i], so the indices line up.
			UIContainer model=(UIContainer)Activator.CreateInstance(types[i]);

			// Recorded so the failure names the view that did not bind.
			Exception e=Record.Exception(()=>model.init(obj));
			Assert.True(e==null,view+": "+e);
		}
	}

	[Fact]
	public void showBuildsOnceUnderTheRootAndHideThenShowReEnters()
	{
		TipScreen tip=new TipScreen();
		tip.show();

		GameObject obj=tip.model.gameObject;
		Assert.True(tip.isShowAndInited);
		// The built view sits directly under the UI root.
		Assert.Same(UIControl.getUIRoot().transform,obj.transform.parent);
		Assert.NotNull(tip.model.text.text);

		tip.hide();
		Assert.False(tip.isShow);
		// Hiding deactivates the same GameObject, which the next show reuses.
		Assert.False(obj.activeSelf);

		tip.show();
		// onEnter runs on every show while the model is built only once, so enters counts both
		// shows.
		Assert.Equal(2,tip.enters);
		Assert.Same(obj,tip.model.gameObject);
		Assert.True(obj.activeSelf);
	}

	[Fact]
	public void multiUIHandsOutAnInstanceThatIsNotShown()
	{
		GameUIControl control=new GameUIControl();
		control.registMultiUI(GUIInstanceType.Tip,()=>new TipScreen());

		GameUIBase first=control.getMultiUI(GUIInstanceType.Tip);
		// While hidden, the same instance is handed out again.
		Assert.Same(first,control.getMultiUI(GUIInstanceType.Tip));

		first.show();
		GameUIBase second=control.getMultiUI(GUIInstanceType.Tip);
		// Once the first is shown, a new instance is returned.
		Assert.NotSame(first,second);

		second.show();
		first.hide();
		// After hiding, first is free again and is returned ahead of second, which is showing.
		Assert.Same(first,control.getMultiUI(GUIInstanceType.Tip));
	}

	[Fact]
	public void tweenEndsOnItsEndValueThenRunsOverOnce()
	{
		FloatTweenFactory factory=new FloatTweenFactory();
		float value=-1f;
		int overs=0;

		factory.create(0f,10f,100,v=>value=v,()=>overs++);
		factory.tick(40);
		// 40 ms of a 100 ms tween from 0 to 10 gives 4.
		Assert.Equal(4f,value);

		factory.tick(100);
		factory.tick(100);
		// Ticking past the end holds at 10, and the end action runs only once despite the extra
		// tick.
		Assert.Equal(10f,value);
		Assert.Equal(1,overs);

		int killed=factory.create(0f,10f,100,v=>value=v);
		// Killed before any tick, the tween never writes, so value stays at 10.
		factory.kill(killed);
		factory.tick(50);
		Assert.Equal(10f,value);
	}
}
