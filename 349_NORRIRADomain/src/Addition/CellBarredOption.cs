using NORRIRA.Configuration;
using NORRIRA.Domain.Properties;

namespace NORRIRA.Domain.Addition
{
    /// <summary>
    /// Normal is zero and so the default. Each label comes from the Resources entry named in its
    /// attribute, so a key must match an existing resource entry.
    /// </summary>
    public enum CellBarredOption
    {
        [LocalizedDescription("EnumNormal", typeof(Resources))]
        Normal = 0,
        [LocalizedDescription("EnumAllCells", typeof(Resources))]
        AllCells,
        [LocalizedDescription("EnumOnlyCellsBarred", typeof(Resources))]
        OnlyCellsBarred,
        [LocalizedDescription("EnumOnlyCellsReserved", typeof(Resources))]
        OnlyCellsReserved,
        [LocalizedDescription("EnumOnlyOperator", typeof(Resources))]
        OnlyOperator,
        [LocalizedDescription("EnumOnlyFuture", typeof(Resources))]
        OnlyFuture,
        [LocalizedDescription("EnumOnlyCellsBarredOrReserved", typeof(Resources))]
        OnlyCellsBarredOrReserved,
        // The HiSilicon driver's (244) names (guesses): no barring, barring the barred cells, and barring all.
        DoNotBar = Normal,
        Bar = OnlyCellsBarred,
        ForibblyBar = AllCells,
        // The Qualcomm driver's (029) Sony cell barring options (values of their own; guesses) and an unknown option.
        AllowCalls = 7,
        AlwaysBarred = 8,
        BarIfCamping = 9,
        AllowRegistration = 10,
        AllowIncomingCalls = 11,
        AllowOutgoingCalls = 12,
        Unknown = -1
    }
}
