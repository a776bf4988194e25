// Stand-in for the Unity engine's Resources.Load: it returns what the host registered under the path; otherwise a
// TextAsset is read from <app dir>/Resources/<path>.txt|.xml|.json|.bytes and an unknown Sprite is a blank placeholder.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public static class Resources
	{
		static readonly Dictionary<string, Object> registered = new Dictionary<string, Object>();
		static readonly string[] textExtensions = { ".txt", ".xml", ".json", ".bytes" };

		public static void Register(string path, Object obj)
		{
			registered[path] = obj;
		}

		public static Object Load(string path)
		{
			return Load(path, typeof(Object));
		}

		public static T Load<T>(string path) where T : Object
		{
			return Load(path, typeof(T)) as T;
		}

		public static Object Load(string path, Type systemTypeInstance)
		{
			Object obj;
			if (registered.TryGetValue(path, out obj) && systemTypeInstance.IsInstanceOfType(obj))
			{
				return obj;
			}
			if (systemTypeInstance.IsAssignableFrom(typeof(TextAsset)))
			{
				foreach (string ext in textExtensions)
				{
					string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ext);
					if (File.Exists(file))
					{
						TextAsset asset = new TextAsset(File.ReadAllText(file));
						asset.name = Path.GetFileName(path);
						return asset;
					}
				}
			}
			if (systemTypeInstance == typeof(Sprite))
			{
				return new Sprite(Path.GetFileName(path));
			}
			return null;
		}

		internal static void Reset()
		{
			registered.Clear();
		}
	}
}
