/*
 * Each tick of this aurora condition, every spawned pawn on an affected map that has a mood,
 * stands unroofed and can see gains the ObservedAurora memory.
 */
using RimWorld;
using Verse;

namespace LastingAurora
{
    public class GameCondition_AuroraLasting : GameCondition_Aurora
    {
        public override void GameConditionTick()
        {
            base.GameConditionTick();
            foreach (var map in this.AffectedMaps)
            {
                for (int i = 0; i < map.mapPawns.AllPawnsSpawnedCount; i++)
                {
                    var pawn = map.mapPawns.AllPawnsSpawned[i];
                    // Pawns without a mood need have no memory store, so they are skipped.
                    if (pawn.needs.mood != null)
                    {
                        if (!pawn.PositionHeld.Roofed(map) && pawn.health.capacities.CapableOf(PawnCapacityDefOf.Sight))
                        {
                            pawn.needs.mood.thoughts.memories.TryGainMemory((Thought_Memory)ThoughtMaker.MakeThought(LA_ThoughtDefOf.ObservedAurora));
                        }
                    }
                }
            }
        }
    }
}
