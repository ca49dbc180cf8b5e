// Stand-ins for BepInEx, the plugin loader of the game: it is not served by any registry, so
// these hold only what the plugin uses.
using System;

namespace BepInEx
{
    [AttributeUsage(AttributeTargets.Class)]
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version) { }
    }

    public class BaseUnityPlugin { }
}
