/*
 * Binds the ObservedAurora thought def by field name when defs load.
 */
using RimWorld;

namespace MemorableAuroras
{
    [DefOf]
    public static class MA_ThoughtDefOf
    {
        public static ThoughtDef ObservedAurora;
    }
}
