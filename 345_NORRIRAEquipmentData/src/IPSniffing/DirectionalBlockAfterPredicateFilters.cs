using System;
using NORRIRA.DataModel;

#pragma warning disable 1591
namespace NORRIRA.Equipment.Data.IPSniffing
{
    /// <summary>
    /// Blocks the downlink once its predicate holds and lets the uplink through (written from the sniffers' filter
    /// choice, its caller; the class stood nowhere).
    /// </summary>
    internal class DownlinkBlockAfterPredicateFilter : BlockAfterPredicateFilter
    {
        public DownlinkBlockAfterPredicateFilter(Func<Frame, bool> downlinkPredicate, LastPacketType lastPacketType = LastPacketType.None)
            : base(downlinkPredicate, frame => false, lastPacketType)
        {
        }
    }

    /// <summary>
    /// Blocks the uplink once its predicate holds and lets the downlink through (written from the sniffers' filter
    /// choice, its caller; the class stood nowhere).
    /// </summary>
    internal class UplinkBlockAfterPredicateFilter : BlockAfterPredicateFilter
    {
        public UplinkBlockAfterPredicateFilter(Func<Frame, bool> uplinkPredicate, LastPacketType lastPacketType = LastPacketType.None)
            : base(frame => false, uplinkPredicate, lastPacketType)
        {
        }
    }
}
