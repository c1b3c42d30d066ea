/*
 * Extends the aurora condition's per-tick update so that every 250 ticks, each spawned pawn on
 * each affected map that has a mood need, stands unroofed and can see gains the ObservedAurora
 * memory.
 */
using RimWorld;
using Verse;

using HarmonyLib;

namespace MemorableAuroras
{
    public static class Patch_GameCondition_Aurora
    {
        [HarmonyPatch(typeof(GameCondition_Aurora), "GameConditionTick")]
        public static class GameConditionTick
        {
            public static void Postfix(GameCondition_Aurora __instance)
            {
                // Runs one pass per 250 game ticks, for example at ticks 250, 500 and 750.
                if (GenTicks.TicksGame % 250 == 0)
                {
                    for (int i = 0; i < __instance.AffectedMaps.Count; i++)
                    {
                        var map = __instance.AffectedMaps[i];
                        for (int j = 0; j < map.mapPawns.AllPawnsSpawnedCount; j++)
                        {
                            var pawn = map.mapPawns.AllPawnsSpawned[j];
                            // The mood check comes first, so pawns without a mood need never reach
                            // the memory call.
                            if (pawn.needs.mood != null && !pawn.PositionHeld.Roofed(map) &&
                                pawn.health.capacities.CapableOf(PawnCapacityDefOf.Sight)) 
                                pawn.needs.mood.thoughts.memories.TryGainMemory((Thought_Memory)ThoughtMaker.MakeThought(MA_ThoughtDefOf.ObservedAurora));
                        }
                    }
                }
            }
        }
    }
}
