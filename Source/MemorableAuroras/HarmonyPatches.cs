/*
 * Applies the assembly's Harmony patches at startup through the instance the mod constructor
 * creates.
 */
using Verse;
using HarmonyLib;

namespace MemorableAuroras
{
    [StaticConstructorOnStartup]
    public static class HarmonyPatches
    {
        static HarmonyPatches()
        {
            MemorableAuroras.HarmonyInstance.PatchAll();
        }
    }
}
