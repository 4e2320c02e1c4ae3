// Stand-ins for what the game brings (BepInEx, HarmonyX, OtherLoader), with only what the plugin uses.
using System;
using System.Reflection;
using BepInEx.Logging;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        /// <summary>
        /// This stub drops the GUID, name and version, unlike BepInEx, which keeps them as
        /// properties.
        /// </summary>
        public BepInPlugin(string GUID, string Name, string Version)
        {
        }
    }

    public class BaseUnityPlugin
    {
        protected ManualLogSource Logger { get; } = new ManualLogSource();
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource
    {
    }
}

namespace HarmonyLib
{
    public static class HarmonyExtensions
    {
        extension(Harmony)
        {
            public static void CreateAndPatchAll(Assembly assembly, string harmonyInstanceId)
            {
                new Harmony(harmonyInstanceId).PatchAll(assembly);
            }
        }
    }
}

namespace OtherLoader
{
    public class OtherLoader
    {
        public static void RegisterDirectLoad(string folderPath, string guid, string dependancies, string loadFirst, string loadAny, string loadLast)
        {
            Console.WriteLine("OtherLoader direct load: " + string.Join(", ", folderPath, guid, dependancies, loadFirst, loadAny, loadLast));
        }
    }
}
