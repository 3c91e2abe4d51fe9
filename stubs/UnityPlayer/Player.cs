/*
 * Stand-in for the Unity player, written for this project. It makes the root object with Main as
 * a scene would, runs frames in real time (Start, FixedUpdate with the physics step, Update,
 * LateUpdate) and reads commands from standard input, one a line, between frames:
 *   screen               the active objects with their texts, sprites, values and fill amounts
 *   click PATH           pointer down, up and click at the place of the object at PATH (a/b/c)
 *                        (the UI root covers the screen: a world point under it is its pixel); as
 *                        Unity's event system, each goes to the topmost raycast target there (an
 *                        active graphic with a size whose rect holds the point, or PATH's object),
 *                        and up its parents to the first object with a handler
 *   down PATH / up PATH  pointer down or up only
 *   key KEY down|up      a key of KeyCode goes down or up
 *   type PATH TEXT       the input field's text
 *   toggle PATH          flips the toggle
 *   slide PATH VALUE     the slider's value
 *   keyboard TEXT        the text into the on-screen keyboard last opened, which is then done
 *   wait MS              frames go on for MS milliseconds before the next command
 *   quit                 destroys the root and ends (so do the end of the input and Application.Quit)
 * A path starts at the first active object named by its first part.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Globalization;
using System.Text;
using System.Threading;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public static class UnityPlayer
{
	private const float FrameTime=1f/30f;

	private static BlockingCollection<string> _commands=new BlockingCollection<string>();

	private static double _waitUntil=0;

	private static bool _quit=false;

	public static void Main(string[] args)
	{
		Thread reader=new Thread(()=>
		{
			string line;

			while((line=Console.ReadLine())!=null)
				_commands.Add(line);

			_commands.CompleteAdding();
		});
		reader.IsBackground=true;
		reader.Start();

		Application.quitting+=()=>_quit=true;

		GameObject root=new GameObject("main");
		root.AddComponent<global::Main>();

		Stopwatch clock=Stopwatch.StartNew();
		double last=0;

		while(true)
		{
			double now=clock.Elapsed.TotalSeconds;
			Time.deltaTime=(float)(now-last);
			last=now;

			MonoBehaviour.startAll();

			if(!runCommands(now) || _quit)
				break;

			MonoBehaviour.sendAll("FixedUpdate");
			Physics2D.Simulate(Time.deltaTime);
			MonoBehaviour.sendAll("Update");
			MonoBehaviour.sendAll("LateUpdate");
			Input.clearFrame();

			double rest=FrameTime-(clock.Elapsed.TotalSeconds-now);

			if(rest>0)
				Thread.Sleep(TimeSpan.FromSeconds(rest));
		}

		UnityEngine.Object.Destroy(root);
	}

	/** 执行到下一个wait为止的命令,返回false为退出 */
	private static bool runCommands(double now)
	{
		while(now>=_waitUntil)
		{
			if(!_commands.TryTake(out string line))
				return !_commands.IsCompleted;

			string[] parts=line.Trim().Split(' ',3,StringSplitOptions.RemoveEmptyEntries);

			if(parts.Length==0)
				continue;

			try
			{
				switch(parts[0])
				{
					case "quit":
						return false;
					case "wait":
						_waitUntil=now+int.Parse(parts[1])/1000.0;
						break;
					case "screen":
						Console.Write(screen());
						break;
					case "key":
						Input.setKey(Enum.Parse<KeyCode>(parts[1]),parts[2]=="down");
						break;
					case "keyboard":
						TouchScreenKeyboard keyboard=TouchScreenKeyboard.opened ?? throw new Exception("no keyboard opened");
						keyboard.text=line.Trim().Substring(parts[0].Length).Trim();
						keyboard.done=true;
						break;
					default:
						onObject(parts[0],find(parts[1]),parts.Length>2 ? parts[2] : null);
						break;
				}
			}
			catch(Exception e)
			{
				Console.WriteLine("! "+line+": "+e.Message);
			}
		}

		return true;
	}

	private static void onObject(string command,GameObject obj,string arg)
	{
		PointerEventData data=new PointerEventData();
		data.position=obj.transform.position;
		GameObject hit=null;

		foreach(GameObject root in GameObject.getRoots())
			hit=raycast(root.transform,obj,data.position,hit);

		switch(command)
		{
			case "click":
				foreach(IPointerDownHandler h in handlers<IPointerDownHandler>(hit))
					h.OnPointerDown(data);
				foreach(IPointerUpHandler h in handlers<IPointerUpHandler>(hit))
					h.OnPointerUp(data);
				foreach(IPointerClickHandler h in handlers<IPointerClickHandler>(hit))
					h.OnPointerClick(data);
				break;
			case "down":
				foreach(IPointerDownHandler h in handlers<IPointerDownHandler>(hit))
					h.OnPointerDown(data);
				break;
			case "up":
				foreach(IPointerUpHandler h in handlers<IPointerUpHandler>(hit))
					h.OnPointerUp(data);
				break;
			case "type":
				obj.GetComponent<InputField>().text=arg ?? "";
				break;
			case "toggle":
				obj.GetComponent<Toggle>().isOn=!obj.GetComponent<Toggle>().isOn;
				break;
			case "slide":
				obj.GetComponent<Slider>().value=float.Parse(arg,CultureInfo.InvariantCulture);
				break;
			default:
				throw new Exception("unknown command");
		}
	}

	/** 点上最上面(后画)的射线目标:有大小且矩形含点的激活图形,或路径的对象本身 */
	private static GameObject raycast(Transform t,GameObject target,Vector2 point,GameObject hit)
	{
		if(!t.gameObject.activeSelf)
			return hit;

		Graphic graphic=t.GetComponent<Graphic>();

		if(t.gameObject==target || (graphic!=null && graphic.enabled && graphic.rectTransform.sizeDelta.x>0f && graphic.rectTransform.sizeDelta.y>0f && RectTransformUtility.RectangleContainsScreenPoint(graphic.rectTransform,point,null)))
			hit=t.gameObject;

		for(int i=0;i<t.childCount;i++)
			hit=raycast(t.GetChild(i),target,point,hit);

		return hit;
	}

	/** 从物体往上第一个有T的物体上的全部T */
	private static T[] handlers<T>(GameObject obj)
	{
		for(Transform t=obj.transform;t!=null;t=t.parent)
		{
			T[] found=t.gameObject.GetComponents<T>();

			if(found.Length>0)
				return found;
		}

		return new T[0];
	}

	/** 按路径找激活对象 */
	private static GameObject find(string path)
	{
		string[] names=path.Split('/');
		GameObject obj=GameObject.Find(names[0]);

		for(int i=1;obj!=null && i<names.Length;i++)
		{
			Transform t=obj.transform.Find(names[i]);
			obj=t!=null && t.gameObject.activeInHierarchy ? t.gameObject : null;
		}

		if(obj==null)
			throw new Exception("no active object");

		return obj;
	}

	private static string screen()
	{
		StringBuilder sb=new StringBuilder();

		foreach(GameObject root in GameObject.getRoots())
			write(sb,root.transform,0);

		return sb.ToString();
	}

	private static void write(StringBuilder sb,Transform t,int depth)
	{
		GameObject obj=t.gameObject;

		if(!obj.activeSelf)
			return;

		sb.Append(' ',depth*2).Append(obj.name);

		if(obj.GetComponent<Text>() is Text text && text.text!="")
			sb.Append(" \"").Append(text.text).Append('"');
		if(obj.GetComponent<Image>() is Image image && (image.overrideSprite ?? image.sprite)!=null)
			sb.Append(" sprite=").Append((image.overrideSprite ?? image.sprite).name);
		if(obj.GetComponent<Image>() is Image filled && filled.fillAmount<1f)
			sb.Append(" fill=").Append(filled.fillAmount.ToString("0.##",CultureInfo.InvariantCulture));
		if(obj.GetComponent<InputField>() is InputField input)
			sb.Append(" input=\"").Append(input.text).Append('"');
		if(obj.GetComponent<Toggle>() is Toggle toggle)
			sb.Append(" isOn=").Append(toggle.isOn);
		if(obj.GetComponent<Slider>() is Slider slider)
			sb.Append(" value=").Append(slider.value.ToString(CultureInfo.InvariantCulture));
		if(obj.GetComponent<Button>()!=null)
			sb.Append(" [button]");

		sb.Append('\n');

		for(int i=0;i<t.childCount;i++)
			write(sb,t.GetChild(i),depth+1);
	}
}
