// Stand-in for HarmonyX's Harmony.CreateAndPatchAll, which Lib.Harmony lacks and BepInEx ships:
// HarmonyX is not served, so this hands the patching on to Lib.Harmony.
using System;
using System.Reflection;

namespace HarmonyLib
{
    public static class HarmonyX
    {
        extension(Harmony)
        {
            public static Harmony CreateAndPatchAll(Assembly assembly)
            {
                var harmony = new Harmony(Guid.NewGuid().ToString());
                harmony.PatchAll(assembly);
                return harmony;
            }
        }
    }
}
