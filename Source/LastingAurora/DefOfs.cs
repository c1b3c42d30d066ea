/*
 * Holds the ObservedAurora thought def, which RimWorld's DefOf binding fills by name.
 */
using RimWorld;
using Verse;

namespace LastingAurora
{
    [DefOf]
    public static class LA_ThoughtDefOf
    {
        public static ThoughtDef ObservedAurora;
    }
}
