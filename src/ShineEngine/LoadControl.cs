/*
 * Resources by name and id. A name gets its id the first time it is asked for, so the config rows
 * and the screens that ask for one name share one id. Files live under the res folder, found from
 * the working folder or the program's folder upward.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ShineEngine
{
	public static class LoadControl
	{
		private static Dictionary<string,int> _idByName=new Dictionary<string,int>();

		private static List<string> _nameByID=new List<string>();

		private static string _resPath;

		/** 资源名转ID(空名为-1) */
		public static int getResourceIDByName(string name)
		{
			if(string.IsNullOrEmpty(name))
				return -1;

			if(!_idByName.TryGetValue(name,out int id))
			{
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
			if(_resPath==null)
				_resPath=findRes(Directory.GetCurrentDirectory()) ?? findRes(AppContext.BaseDirectory);

			return Path.Combine(_resPath,name);
		}

		private static string findRes(string dir)
		{
			for(DirectoryInfo d=new DirectoryInfo(dir);d!=null;d=d.Parent)
			{
				if(Directory.Exists(Path.Combine(d.FullName,"res")))
					return Path.Combine(d.FullName,"res");
			}

			return null;
		}
	}
}
