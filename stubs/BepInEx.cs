// Stand-in for the BepInEx plugin loader: the attributes and base class that src/ uses, with a logger that
// writes to standard output.
using System;
using UnityEngine;

namespace BepInEx
{
	public class BepInPlugin : Attribute
	{
		public BepInPlugin(string guid, string name, string version)
		{
		}
	}

	public class BepInDependency : Attribute
	{
		public enum DependencyFlags
		{
			HardDependency
		}

		public BepInDependency(string guid, DependencyFlags flags)
		{
		}
	}

	public abstract class BaseUnityPlugin : MonoBehaviour
	{
		protected Logging.ManualLogSource Logger { get; } = new Logging.ManualLogSource();
	}
}

namespace BepInEx.Logging
{
	public class ManualLogSource
	{
		public void LogInfo(object data)
		{
			Console.WriteLine(data);
		}
	}
}
