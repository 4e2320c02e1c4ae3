/*
 * A BepInEx plugin that, when loaded, keeps its logger in a static field, applies every Harmony
 * patch in its own assembly, and then registers the plugin folder's asset bundle with OtherLoader.
 */
using System.IO;
using System.Reflection;
using BepInEx;
using BepInEx.Logging;
using HarmonyLib;
using OtherLoader;

namespace Fenralor.Beretta_ARX160
{
    [BepInPlugin("Fenralor.Beretta_ARX160", "Beretta_ARX160", "0.0.0")]
    public partial class Beretta_ARX160Plugin : BaseUnityPlugin
    {
        /// <summary>
        /// Folder holding this plugin's DLL, which is where OtherLoader looks for the bundle.
        /// </summary>
        internal static readonly string BasePath = Path.GetDirectoryName(Assembly
            .GetExecutingAssembly().Location);
        /// <summary>
        /// Static so that static patch code can log; it stays null until Awake runs.
        /// </summary>
        internal new static ManualLogSource Logger;

        ////////////////////////////////////////////
        //                                        //
        //              LOAD METHODS              //
        //                                        //
        ////////////////////////////////////////////

        #region loadmethods

        // Awake is called when the game first starts
        private void Awake()
        {
            // Assigned before LoadAssets so that the patches applied there can already log.
            Logger = base.Logger;
            LoadAssets();
        }

        // Applies the patches and registers the bundle with OtherLoader
        private void LoadAssets()
        {
            Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), "Fenralor.Beretta_ARX160");
            
            // Registers the "vektorsp1" bundle found in BasePath under this plugin's GUID.
            OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, 
                "Fenralor.Beretta_ARX160", "", "", "vektorsp1", "");
        }

        #endregion
        
    }
}
