/*
 * Zeroes a WearNTear's private rain timer through a Harmony prefix that runs before each wear
 * update.
 */
using System.Reflection;
using HarmonyLib;
using WaterproofBuildings.Util;

namespace WaterproofBuildings.Patches
{
    public class WearNTearPatches
    {
        [HarmonyPatch(typeof(WearNTear), "UpdateWear")]
        public static class UpdateWear
        {
            private static FieldInfo _rainTimer;

            private static void Prefix(WearNTear __instance)
            {
                // The first call only caches the field and skips the reset; a failed lookup is
                // retried on the next call.
                if (_rainTimer != null)
                {
                    _rainTimer.SetValue(__instance, 0f);
                }
                else
                {
                    _rainTimer = __instance.GetField("m_rainTimer");
                }
            }
        }
    }
}
