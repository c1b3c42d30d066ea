// Stand-in for RimWorld's game assembly, which is not published: only the members the mod calls, holding plain state.
using System;
using System.Collections.Generic;

namespace Verse
{
    public class ModContentPack { }
    public class Mod { public Mod(ModContentPack content) { } }
    public class StaticConstructorOnStartup : Attribute { }
    public static class GenTicks { public static int TicksGame; }
    public class PawnCapacityDef { }
    public struct IntVec3 { public int x; public bool Roofed(Map map) => map.roofed.Contains(this); }
    public class Map { public HashSet<IntVec3> roofed = new(); public MapPawns mapPawns = new(); }
    public class MapPawns { public List<Pawn> AllPawnsSpawned = new(); public int AllPawnsSpawnedCount => AllPawnsSpawned.Count; }
    public class Pawn { public IntVec3 PositionHeld; public RimWorld.Pawn_NeedsTracker needs = new(); public Pawn_HealthTracker health = new(); }
    public class Pawn_HealthTracker { public PawnCapacitiesHandler capacities = new(); }
    public class PawnCapacitiesHandler { public HashSet<PawnCapacityDef> lost = new(); public bool CapableOf(PawnCapacityDef capacity) => !lost.Contains(capacity); }
}

namespace RimWorld
{
    using Verse;

    public class DefOf : Attribute { }
    public class ThoughtDef { }
    public class Thought_Memory { public ThoughtDef def; }
    /// <summary>
    /// This stub always builds a plain Thought_Memory, while RimWorld creates an instance of the
    /// def's thought class.
    /// </summary>
    public static class ThoughtMaker { public static Thought_Memory MakeThought(ThoughtDef def) => new() { def = def }; }
    public static class PawnCapacityDefOf { public static PawnCapacityDef Sight = new(); }
    public class Pawn_NeedsTracker { public Need_Mood mood = new(); }
    public class Need_Mood { public ThoughtHandler thoughts = new(); }
    public class ThoughtHandler { public MemoryThoughtHandler memories = new(); }
    /// <summary>
    /// This stub appends every memory, so repeats pile up, while RimWorld respects each thought's
    /// stack limit.
    /// </summary>
    public class MemoryThoughtHandler { public List<Thought_Memory> Memories = new(); public void TryGainMemory(Thought_Memory memory) => Memories.Add(memory); }
    public class GameCondition { public List<Map> AffectedMaps = new(); public virtual void GameConditionTick() { } }
    // Empty: the game only shifts the sky's colours here.
    public class GameCondition_Aurora : GameCondition { public override void GameConditionTick() { } }
}
