// Small working replacement for the ModelReplacementAPI library: records which replacement class each suit
// name gets, and gives the model that class loads to a player who puts on that suit.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace ModelReplacement
{
	public static class ModelReplacementAPI
	{
		private static readonly Dictionary<string, Type> replacementsBySuit = new Dictionary<string, Type>();

		public static void RegisterSuitModelReplacement(string suitName, Type replacementType)
		{
			replacementsBySuit[suitName] = replacementType;
		}

		// The game's side: the model for the suit a player puts on, or null when no class is registered
		// under that exact name.
		public static GameObject ModelForSuit(string suitName)
		{
			return replacementsBySuit.TryGetValue(suitName, out Type replacementType)
				? ((BodyReplacementBase)Activator.CreateInstance(replacementType)).LoadModel()
				: null;
		}
	}

	public abstract class BodyReplacementBase : MonoBehaviour
	{
		protected abstract GameObject LoadAssetsAndReturnModel();

		internal GameObject LoadModel() => LoadAssetsAndReturnModel();
	}
}
