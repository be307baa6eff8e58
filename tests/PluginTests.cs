/*
 * Runs the plugin's private Awake by reflection, capturing its console log, then checks the loaded
 * bundle and the model each suit name resolves to.
 */
using System;
using System.IO;
using System.Reflection;
using brileZa;
using ModelReplacement;
using Xunit;

public class PluginTests
{
	// Calls the private Awake as the loader does, and returns what the plugin logged.
	private static string LoadPlugin()
	{
		var log = new StringWriter();
		// The stub logger writes through Console.WriteLine, so redirecting standard output
		// captures what Awake logs.
		Console.SetOut(log);
		typeof(Plugin).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(new Plugin(), null);
		return log.ToString();
	}

	[Fact]
	public void LoadingThePluginLoadsTheBundleOnce()
	{
		Assert.Contains("Plugin dravarel.brileZa is loaded!", LoadPlugin());
		var bundle = Assets.MainAssetBundle;
		Assert.NotNull(bundle);
		Assets.PopulateAssets();
		Assert.Same(bundle, Assets.MainAssetBundle);
	}

	[Theory]
	[InlineData("MiviRen_Blue", "miviren_lan")]
	[InlineData("MiviRen_Yellow", "miviren_huang")]
	[InlineData("MiviRen_Pink", "miviren_fen")]
	[InlineData("MiviRen_Black", "miviren_hei")]
	[InlineData("MiviRen_Red", "miviren_red")]
	[InlineData("MiviRen_White", "miviren_bai")]
	[InlineData("miviren_blue", null)]
	public void EachSuitGetsItsOwnModel(string suit, string model)
	{
		LoadPlugin();
		// The lookup is an exact dictionary key, so lowercase miviren_blue finds nothing and
		// yields null.
		Assert.Equal(model, ModelReplacementAPI.ModelForSuit(suit)?.name);
	}
}
