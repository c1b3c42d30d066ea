/*
 * Mod entry class that creates the shared Harmony instance, under a fixed identifier, for later
 * patching.
 */
using Verse;

using HarmonyLib;

namespace MemorableAuroras
{
    public class MemorableAuroras : Mod
    {
        public static Harmony HarmonyInstance;

        public MemorableAuroras(ModContentPack content) : base(content)
        {
            HarmonyInstance = new Harmony("EvreVan.MemorableAuroras");
        }
    }
}
