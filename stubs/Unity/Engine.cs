/*
 * Stand-in for the Unity engine, written for this project: the engine-wide services. Time and
 * Screen are set by the player; Application.Quit tells the player to end; Input holds a key state
 * the player drives; PlayerPrefs keeps its values in a text file; Resources hands out blank
 * placeholder assets; the touch keyboard is typed into by the player.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
	/** The player sets this at the start of each frame. */
	public static class Time
	{
		public static float deltaTime { get; set; }
	}

	public static class Screen
	{
		public static int width { get; }=1280;

		public static int height { get; }=720;
	}

	public static class Application
	{
		public static string buildGUID
		{
			get
			{
				return "00000000000000000000000000000000";
			}
		}

		/** 退出时(Quit) */
		public static event Action quitting;

		/** 退出(the player ends after this frame) */
		public static void Quit()
		{
			quitting?.Invoke();
		}
	}

	public enum KeyCode
	{
		None=0,
		Return=13,
		Escape=27,
		A=97,
		B=98,
		C=99,
		D=100,
		G=103,
		H=104,
		I=105,
		M=109,
		N=110,
		T=116,
		U=117,
		V=118,
		X=120,
		Y=121,
		KeypadEnter=300,
		UpArrow=301,
		DownArrow=302,
		LeftControl=303,
		RightControl=304,
	}

	/** Key state that the player drives: setKey as keys go down and up, clearFrame after each frame. */
	public static class Input
	{
		private static readonly HashSet<KeyCode> _held=new HashSet<KeyCode>();

		private static readonly HashSet<KeyCode> _down=new HashSet<KeyCode>();

		private static readonly HashSet<KeyCode> _up=new HashSet<KeyCode>();

		public static bool GetKey(KeyCode key)
		{
			return _held.Contains(key);
		}

		public static bool GetKeyDown(KeyCode key)
		{
			return _down.Contains(key);
		}

		public static bool GetKeyUp(KeyCode key)
		{
			return _up.Contains(key);
		}

		/** Presses or releases a key; the press or release reads as this frame's until clearFrame. */
		public static void setKey(KeyCode key,bool isDown)
		{
			if(isDown)
			{
				if(_held.Add(key))
					_down.Add(key);
			}
			else
			{
				if(_held.Remove(key))
					_up.Add(key);
			}
		}

		/** Ends the frame: presses and releases are over, held keys stay held. */
		public static void clearFrame()
		{
			_down.Clear();
			_up.Clear();
		}
	}

	/**
	 * Saved values in a text file, one a line: i or s (int or string), the key and the value, parted
	 * by tabs, with tab, newline and backslash escaped. The file is written on each change; path
	 * can be set before the first use (default: .playerprefs.txt in the user's home, or in the
	 * current directory when there is no home).
	 */
	public static class PlayerPrefs
	{
		private static string _path;

		private static Dictionary<string,int> _ints;

		private static Dictionary<string,string> _strings;

		public static string path
		{
			get
			{
				if(_path==null)
				{
					string home=Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
					_path=Path.Combine(string.IsNullOrEmpty(home) ? Directory.GetCurrentDirectory() : home,".playerprefs.txt");
				}

				return _path;
			}
			set
			{
				_path=value;
				_ints=null;
				_strings=null;
			}
		}

		public static string GetString(string key)
		{
			load();

			return _strings.TryGetValue(key,out string value) ? value : "";
		}

		public static void SetString(string key,string value)
		{
			load();
			_ints.Remove(key);
			_strings[key]=value ?? "";
			save();
		}

		public static int GetInt(string key,int defaultValue=0)
		{
			load();

			return _ints.TryGetValue(key,out int value) ? value : defaultValue;
		}

		public static void SetInt(string key,int value)
		{
			load();
			_strings.Remove(key);
			_ints[key]=value;
			save();
		}

		public static void DeleteKey(string key)
		{
			load();
			_ints.Remove(key);
			_strings.Remove(key);
			save();
		}

		private static void load()
		{
			if(_ints!=null)
				return;

			_ints=new Dictionary<string,int>();
			_strings=new Dictionary<string,string>();

			if(!File.Exists(path))
				return;

			foreach(string line in File.ReadAllLines(path))
			{
				string[] parts=line.Split('\t');

				if(parts.Length!=3)
					continue;

				string key=unescape(parts[1]);
				string value=unescape(parts[2]);

				if(parts[0]=="i")
				{
					if(int.TryParse(value,out int number))
						_ints[key]=number;
				}
				else if(parts[0]=="s")
				{
					_strings[key]=value;
				}
			}
		}

		private static void save()
		{
			StringBuilder sb=new StringBuilder();

			foreach(KeyValuePair<string,int> pair in _ints)
				sb.Append("i\t").Append(escape(pair.Key)).Append('\t').Append(pair.Value).Append('\n');

			foreach(KeyValuePair<string,string> pair in _strings)
				sb.Append("s\t").Append(escape(pair.Key)).Append('\t').Append(escape(pair.Value)).Append('\n');

			string dir=Path.GetDirectoryName(Path.GetFullPath(path));
			Directory.CreateDirectory(dir);
			File.WriteAllText(path,sb.ToString());
		}

		private static string escape(string s)
		{
			return s.Replace("\\","\\\\").Replace("\t","\\t").Replace("\n","\\n").Replace("\r","\\r");
		}

		private static string unescape(string s)
		{
			StringBuilder sb=new StringBuilder();

			for(int i=0;i<s.Length;i++)
			{
				char c=s[i];

				if(c=='\\' && i+1<s.Length)
				{
					char n=s[++i];
					sb.Append(n=='t' ? '\t' : n=='n' ? '\n' : n=='r' ? '\r' : n);
				}
				else
				{
					sb.Append(c);
				}
			}

			return sb.ToString();
		}
	}

	/**
	 * Loading by path hands out a blank placeholder of the asked type, named after the path's last
	 * part, the same one for the same path and type. A GameObject (or a component, on its own
	 * GameObject) is an asset outside the scene until it is instantiated.
	 */
	public static class Resources
	{
		private static readonly Dictionary<(Type,string),Object> _loaded=new Dictionary<(Type,string),Object>();

		public static T Load<T>(string path) where T:Object
		{
			if(_loaded.TryGetValue((typeof(T),path),out Object found))
				return (T)found;

			string name=path.Substring(path.LastIndexOf('/')+1);
			Object obj;

			if(typeof(T)==typeof(GameObject) || typeof(Component).IsAssignableFrom(typeof(T)))
			{
				GameObject go=new GameObject(name);
				go.asset=true;
				obj=typeof(T)==typeof(GameObject) ? go : go.AddComponent(typeof(T));
			}
			else
			{
				obj=(Object)Activator.CreateInstance(typeof(T),true);
				obj.name=name;
			}

			_loaded[(typeof(T),path)]=obj;

			return (T)obj;
		}
	}

	public static class GUI
	{
		/** There is no screen to draw on: the label is dropped. */
		public static void Label(Rect position,string text)
		{
		}
	}

	public enum TouchScreenKeyboardType
	{
		Default,
	}

	/** The on-screen keyboard; the player types into the one last opened and sets it done. */
	public class TouchScreenKeyboard
	{
		public static bool hideInput;

		/** The keyboard last opened, for the player to type into. */
		public static TouchScreenKeyboard opened { get; private set; }

		public string text { get; set; }

		public bool active { get; set; }

		public bool done { get; set; }

		public bool wasCanceled { get; set; }

		private TouchScreenKeyboard(string text)
		{
			this.text=text;
			active=true;
		}

		public static TouchScreenKeyboard Open(string text,TouchScreenKeyboardType keyboardType,bool autocorrection,bool multiline,bool secure,bool alert)
		{
			opened=new TouchScreenKeyboard(text);

			return opened;
		}
	}
}
