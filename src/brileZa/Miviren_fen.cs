/*
 * Supplies a body replacement whose model is the "miviren_fen" prefab from the shared bundle, so
 * Assets.PopulateAssets must run first.
 */
using HarmonyLib;
using UnityEngine;
using ModelReplacement;
using System.Diagnostics;
using brileZa;
using Debug = UnityEngine.Debug;
using System.Linq.Expressions;


namespace brileZa
{
	public class Miviren_fen : BodyReplacementBase
	{
		protected override GameObject LoadAssetsAndReturnModel()
		{
			return Assets.MainAssetBundle.LoadAsset<GameObject>("miviren_fen");
        }	}
}
