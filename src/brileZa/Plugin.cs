/*
 * At startup the plugin loads the embedded asset bundle, maps six suit names to the
 * body-replacement classes that take their prefabs from it, applies Harmony patches and logs a
 * banner. Assets keeps the bundle in a static field, so it must be filled before any replacement
 * builds its model.
 */
using BepInEx;
using UnityEngine;
using System.Reflection;
using BepInEx.Logging;
using System.Diagnostics;
using HarmonyLib;
using Debug = UnityEngine.Debug;
using ModelReplacement;

namespace brileZa
{
    [BepInPlugin("dravarel.brileZa", "miviren Model", "1.0.0")]
    [BepInDependency("meow.ModelReplacementAPI", BepInDependency.DependencyFlags.HardDependency)]
    public class Plugin : BaseUnityPlugin
    {
        private void Awake()
        {
            // This runs first so that MainAssetBundle is set before any registered replacement
            // asks it for a prefab.
            Assets.PopulateAssets();
            // Each suit name is paired with one replacement type, and the API is given the type
            // rather than an instance.
            ModelReplacementAPI.RegisterSuitModelReplacement("MiviRen_Blue", typeof(Miviren_lan));
            ModelReplacementAPI.RegisterSuitModelReplacement("MiviRen_Yellow", typeof(Miviren_huang));
            ModelReplacementAPI.RegisterSuitModelReplacement("MiviRen_Pink", typeof(Miviren_fen));
            ModelReplacementAPI.RegisterSuitModelReplacement("MiviRen_Black", typeof(Miviren_hei));
            ModelReplacementAPI.RegisterSuitModelReplacement("MiviRen_Red", typeof(Miviren_red));
            ModelReplacementAPI.RegisterSuitModelReplacement("MiviRen_White", typeof(Miviren_bai));

            Harmony harmony = new Harmony("dravarel.brileZa");
            // PatchAll applies every Harmony patch class in the executing assembly under this
            // Harmony ID.
            harmony.PatchAll();
            Logger.LogInfo("Plugin dravarel.brileZa is loaded!");
            Logger.LogInfo("\r\n本MOD免费！ \r\n  _    _ _      ____  \r\n | |  | | |    |  _ \\ \r\n | |__| | |    | |_) |\r\n |  __  | |    |  _ < \r\n | |  | | |____| |_) |\r\n |_|  |_|______|____/ \r\n                      \r\n                      \r\n\r\n");
        }
    }

    public static class Assets
    {
        private static string GetAssemblyName() => Assembly.GetExecutingAssembly().GetName().Name;
        public static string mainAssetBundleName = "miviren2";
        public static AssetBundle MainAssetBundle = null;

        public static void PopulateAssets()
        {
            // The null check lets repeat calls reuse the bundle that is already loaded instead of
            // loading it again.
            if (MainAssetBundle == null)
            {
                // Embedded resource name is "<assembly name>.miviren2", so renaming the assembly
                // or file breaks the lookup.
                using (var assetStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(GetAssemblyName() + "." + mainAssetBundleName))
                {
                    MainAssetBundle = AssetBundle.LoadFromStream(assetStream);
                }
            }
        }
    }
}
