// Does the game's part: loads the mod, then ticks each aurora over a map of one pawn an argument.
using System;
using System.Runtime.CompilerServices;
using RimWorld;
using Verse;

// Constructing the mod and forcing the static constructor of HarmonyPatches to run now, rather
// than on first use, together stand in for the game's startup.
new MemorableAuroras.MemorableAuroras(new ModContentPack());
RuntimeHelpers.RunClassConstructor(typeof(MemorableAuroras.HarmonyPatches).TypeHandle);
// Both mods' ObservedAurora fields point to one shared ThoughtDef, so neither field is left null.
MemorableAuroras.MA_ThoughtDefOf.ObservedAurora = LastingAurora.LA_ThoughtDefOf.ObservedAurora = new ThoughtDef();

foreach (var condition in new GameCondition[] { new GameCondition_Aurora(), new LastingAurora.GameCondition_AuroraLasting() })
{
    var map = new Map();
    var pawns = map.mapPawns.AllPawnsSpawned;
    condition.AffectedMaps.Add(map);
    // Each argument makes one pawn at x equal to its index, and the suffixes :roofed, :blind and
    // :nomood give it a roof, lost sight or no mood need; for example, "b:blind" as the second
    // argument blinds the pawn at x=1.
    for (int i = 0; i < args.Length; i++)
    {
        pawns.Add(new Pawn { PositionHeld = new IntVec3 { x = i } });
        if (args[i].EndsWith(":roofed")) map.roofed.Add(pawns[i].PositionHeld);
        if (args[i].EndsWith(":blind")) pawns[i].health.capacities.lost.Add(PawnCapacityDefOf.Sight);
        if (args[i].EndsWith(":nomood")) pawns[i].needs.mood = null;
    }
    // TicksGame is set before each call, so the condition sees ticks 1 through 1000 in order.
    for (GenTicks.TicksGame = 1; GenTicks.TicksGame <= 1000; GenTicks.TicksGame++) condition.GameConditionTick();
    Console.WriteLine(condition.GetType().Name);
    for (int i = 0; i < args.Length; i++)
        Console.WriteLine($"{args[i]}: {pawns[i].needs.mood?.thoughts.memories.Memories.Count ?? 0}");
}
