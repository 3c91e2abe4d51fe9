/*
 * Resources by name and id. A name gets its id the first time it is asked for, so the config rows
 * and the screens that ask for one name share one id. Files live under the res folder, found from
 * the working folder or the program's folder upward. Art is a blank placeholder of the asked type,
 * ready at once. A UI view is read from res/ui/<name>.txt (see res/ui/README.md) into a hidden
 * template that screens copy; an object of the scene (a map, a unit's model) is built afresh from
 * res/prefab/<name>.txt, in the same form without rect transforms.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

namespace ShineEngine
{
	public static class LoadControl
	{
		/// <summary>
		/// Kept in step with _nameByID: an id is the index of its name in _nameByID, so the two
		/// always agree on every name handed out.
		/// </summary>
		private static Dictionary<string,int> _idByName=new Dictionary<string,int>();

		private static List<string> _nameByID=new List<string>();

		private static string _resPath;

		private static Dictionary<string,GameObject> _views=new Dictionary<string,GameObject>();

		private static Dictionary<string,Type> _componentTypes=new Dictionary<string,Type>();

		/** 资源名转ID(空名为-1) */
		public static int getResourceIDByName(string name)
		{
			// Null or empty gives -1, which getResourceNameByID turns back into null because
			// negative ids fail its range check.
			if(string.IsNullOrEmpty(name))
				return -1;

			if(!_idByName.TryGetValue(name,out int id))
			{
				// A new name takes the current count as its id, so ids run 0, 1, 2 in the order
				// names are first asked for and are never reused.
				_idByName[name]=id=_nameByID.Count;
				_nameByID.Add(name);
			}

			return id;
		}

		/** 资源名组转ID组 */
		public static int[] getResourceIDsByNames(string[] names)
		{
			return Array.ConvertAll(names,getResourceIDByName);
		}

		/** ID转资源名 */
		public static string getResourceNameByID(int id)
		{
			return id>=0 && id<_nameByID.Count ? _nameByID[id] : null;
		}

		/** res目录下的文件路径 */
		public static string getResPath(string name)
		{
			// Found once and cached; the working folder is searched before the program's folder,
			// and while neither has a res folder the search runs again on the next call.
			if(_resPath==null)
				_resPath=findRes(Directory.GetCurrentDirectory()) ?? findRes(AppContext.BaseDirectory);

			return Path.Combine(_resPath,name);
		}

		private static string findRes(string dir)
		{
			// Walks from dir through each parent up to the root, so the nearest res folder wins.
			for(DirectoryInfo d=new DirectoryInfo(dir);d!=null;d=d.Parent)
			{
				if(Directory.Exists(Path.Combine(d.FullName,"res")))
					return Path.Combine(d.FullName,"res");
			}

			return null;
		}
		/** 资源(空名为空) */
		public static UnityEngine.Object getResource(string name)
		{
			return getAsset<UnityEngine.Object>(name);
		}

		public static T getAsset<T>(int id) where T:UnityEngine.Object
		{
			return getAsset<T>(getResourceNameByID(id));
		}

		/** 按名取资源(空名为空) */
		public static T getAsset<T>(string name) where T:UnityEngine.Object
		{
			return string.IsNullOrEmpty(name) ? null : Resources.Load<T>(name);
		}

		public static T getUnityObjectByType<T>(int id) where T:UnityEngine.Object
		{
			return getAsset<T>(id);
		}

		public static T getUnityObjectByType<T>(string name) where T:UnityEngine.Object
		{
			return getAsset<T>(name);
		}

		/** 加载一个资源,完成后回调(资源总是现成的,立即回调) */
		public static void loadOne(int id,Action overCall,int priority=0)
		{
			// The callback runs before loadOne returns, so code after the call already sees the
			// resource loaded.
			overCall();
		}

		/** 界面视图的模板(隐藏的根物体) */
		public static GameObject getView(string name)
		{
			GameObject view;

			// One template per name, read on first use and kept inactive; screens copy it with
			// Instantiate and activate their copy.
			if(!_views.TryGetValue(name,out view))
			{
				_views[name]=view=readView("ui/"+name+".txt",null);
				view.SetActive(false);
			}

			return view;
		}

		/** 资源的一个实例(res/prefab下有其预制文件时按文件构建,否则为空白占位) */
		public static GameObject getAsset(int id)
		{
			string name=getResourceNameByID(id);

			// A prefab text file takes precedence; without one the named resource is loaded and
			// copied.
			if(File.Exists(getResPath("prefab/"+name+".txt")))
				return readView("prefab/"+name+".txt",null,false);

			return UnityEngine.Object.Instantiate(Resources.Load<GameObject>(name));
		}

		/** 读视图文件;into非空时第一行作用于它(引入元素);非界面的(预制)没有RectTransform */
		private static GameObject readView(string file,GameObject into,bool isUI=true)
		{
			// path is the chain of open ancestors: path[d] is the last object read at tab depth d.
			List<GameObject> path=new List<GameObject>();

			foreach(string line in File.ReadAllLines(getResPath(file)))
			{
				string trimmed=line.Trim();

				if(trimmed.Length==0 || trimmed[0]=='#')
					continue;

				// Depth is the count of leading tabs, e.g. "\t\tText" has depth 2 and is parented
				// to path[1].
				int depth=line.Length-line.TrimStart('\t').Length;
				string[] parts=trimmed.Split(' ',StringSplitOptions.RemoveEmptyEntries);
				// With into given, a depth-0 line decorates into instead of making a new object,
				// which is how an @element file applies to the object that named it.
				GameObject go=depth==0 && into!=null ? into : new GameObject(parts[0]);
				if(isUI)
					go.AddComponent<RectTransform>();

				if(depth>0)
					go.transform.SetParent(path[depth-1].transform,false);

				// Drops entries left by a deeper earlier branch: with path [A,B,C], a depth-1 line
				// D leaves [A] and then [A,D].
				path.RemoveRange(depth,path.Count-depth);
				path.Add(go);

				for(int i=1;i<parts.Length;i++)
					applyViewToken(go,parts[i]);

				// A child line named Placeholder hooks its Graphic into the InputField of its
				// parent as the placeholder.
				InputField input=depth>0 && parts[0]=="Placeholder" ? path[depth-1].GetComponent<InputField>() : null;

				if(input!=null)
					input.placeholder=go.GetComponent<Graphic>();
			}

			// The last depth-0 object read, since each depth-0 line clears path.
			return path[0];
		}

		private static void applyViewToken(GameObject go,string token)
		{
			int eq=token.IndexOf('=');

			// Tokens are tried in order: @name, off, a bare component name, layer=, tag=, then a
			// key with comma-separated numbers.
			if(token[0]=='@')
			{
				readView("ui/element/"+token.Substring(1)+".txt",go);
			}
			else if(token=="off")
			{
				go.SetActive(false);
			}
			else if(eq==-1)
			{
				go.AddComponent(getComponentType(token));
			}
			else if(token.StartsWith("layer="))
			{
				go.layer=LayerMask.NameToLayer(token.Substring(eq+1));
			}
			else if(token.StartsWith("tag="))
			{
				go.tag=token.Substring(eq+1);
			}
			else
			{
				string key=token.Substring(0,eq);
				// Numbers parse with the invariant culture, e.g. "pos=10,-5" gives v={10,-5} and
				// localPosition (10,-5,0).
				float[] v=Array.ConvertAll(token.Substring(eq+1).Split(','),n=>float.Parse(n,CultureInfo.InvariantCulture));

				if(key=="pos")
					go.transform.localPosition=new Vector3(v[0],v[1],0f);
				else if(key=="size")
					setSize(go,new Vector2(v[0],v[1]));
				else if(key=="offset")
					go.GetComponent<BoxCollider2D>().offset=new Vector2(v[0],v[1]);
				else if(key=="frames")
					go.GetComponent<ImageFrameContainer>().sprites=makeFrames(go.name,(int)v[0]);
				else
					Ctrl.throwError("unknown view setting",token);
			}
		}

		/** 尺寸:界面的矩形,预制的图片和碰撞框 */
		private static void setSize(GameObject go,Vector2 size)
		{
			// Each matching part is sized, so a prefab with both a SpriteRenderer and a
			// BoxCollider2D gets both set.
			if(go.transform is RectTransform rect)
				rect.sizeDelta=size;

			if(go.GetComponent<SpriteRenderer>() is SpriteRenderer sprite)
				sprite.size=size;

			if(go.GetComponent<BoxCollider2D>() is BoxCollider2D box)
				box.size=size;
		}

		/// <summary>
		/// "frames=3" on an object named Icon loads Icon_0, Icon_1 and Icon_2.
		/// </summary>
		private static Sprite[] makeFrames(string name,int count)
		{
			Sprite[] sprites=new Sprite[count];

			for(int i=0;i<count;i++)
				sprites[i]=Resources.Load<Sprite>(name+"_"+i);

			return sprites;
		}

		/** 视图里的组件名对应的组件类(引擎或框架的) */
		private static Type getComponentType(string name)
		{
			Type found;

			if(_componentTypes.TryGetValue(name,out found))
				return found;

			// Every type is scanned and found is reassigned on each match, so a framework
			// component beats an engine one of the same name.
			foreach(Assembly assembly in new[]{typeof(GameObject).Assembly,typeof(LoadControl).Assembly})
			{
				foreach(Type type in assembly.GetTypes())
				{
					if(type.Name==name && typeof(Component).IsAssignableFrom(type))
						found=type;
				}
			}

			if(found==null)
				Ctrl.throwError("unknown view component",name);

			// Only resolved types are cached; an unknown name throws above before reaching here.
			return _componentTypes[name]=found;
		}
	}
}
