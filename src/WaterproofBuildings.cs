/*
 * Plugin entry point that registers with BepInEx and applies this assembly's Harmony patches when
 * it loads.
 */
using System.Reflection;
using BepInEx;
using HarmonyLib;
using WaterproofBuildings.Patches;


namespace WaterproofBuildings
{
    [BepInPlugin(PluginGuid, PluginName, PluginVersion)]
    public class WaterproofBuildings : BaseUnityPlugin
    {
        const string PluginGuid    = "sample.waterproof-buildings";
        const string PluginName    = "Sample's Waterproof Buildings";
        const string PluginVersion = "1.0.0.0";

        /// <summary>
        /// Scans the assembly for HarmonyPatch classes, which includes the nested UpdateWear
        /// prefix.
        /// </summary>
        public void Awake() => Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly());
    }
}
