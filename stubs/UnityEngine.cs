// Stand-in for the Unity engine: only the types and members that src/ uses, with no engine behind them.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public class Object
	{
		public string name;
	}

	public class GameObject : Object
	{
	}

	public class MonoBehaviour
	{
	}

	public static class Debug
	{
	}

	// A bundle here is a text file naming the assets it holds, one to a line.
	public class AssetBundle
	{
		private HashSet<string> assetNames;

		public static AssetBundle LoadFromStream(Stream stream)
		{
			string text = new StreamReader(stream).ReadToEnd();
			return new AssetBundle { assetNames = new HashSet<string>(text.Split('\n', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)) };
		}

		public T LoadAsset<T>(string name) where T : Object, new()
		{
			return assetNames.Contains(name) ? new T { name = name } : null;
		}
	}
}
