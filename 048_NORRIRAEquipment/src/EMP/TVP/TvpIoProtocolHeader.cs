/*
 * Decodes the fields packed into a 32-bit TVP IO protocol header. Each static method wraps the int
 * in a BitVector32, reads one section defined on TvpIoProtocol, and converts it to the matching
 * enum or to a size. The private constructor blocks instances, and the methods share no state, so
 * they may be called in any order.
 */
using System;
using System.Collections.Specialized;

using NORRIRA.Core;
using NORRIRA.ServiceModel;
using NORRIRA.Domain;

using NORRIRA.Equipment.EMP.TVP.Enums;
using NORRIRA.Equipment.EMP.TVP.Frames;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.EMP;


namespace NORRIRA.Equipment.EMP.TVP
{
    [Serializable]
    internal class TvpIoProtocolHeader
    {
        private TvpIoProtocolHeader()
        { }

        #region static utility methods

        internal static TvpIoProtocolDataId GetDataId(int header)
        {
            BitVector32 BitVector = new BitVector32(header);

            return (TvpIoProtocolDataId)BitVector[TvpIoProtocol.DataIdSec];
        }

        internal static TvpNodeId GetDestinationNode(int header)
        {
            BitVector32 BitVector = new BitVector32(header);

            return (TvpNodeId)BitVector[TvpIoProtocol.DestinationNodeSec];
        }

        internal static TvpNodeId GetSourceNode(int header)
        {
            BitVector32 BitVector = new BitVector32(header);

            return (TvpNodeId)BitVector[TvpIoProtocol.SourceNodeSec];
        }

        internal static TvpProcessorType GetDestinationProcessor(int header)
        {
            BitVector32 BitVector = new BitVector32(header);

            // Casting to byte keeps only the section value's low 8 bits before it becomes a
            // TvpProcessorType.
            return (TvpProcessorType)(byte)BitVector[TvpIoProtocol.DestinationProcessorSec];
        }

        internal static TvpProcessorType GetSourceProcessor(int header)
        {
            BitVector32 BitVector = new BitVector32(header);

            return (TvpProcessorType)(byte)BitVector[TvpIoProtocol.SourceProcessorSec];
        }

        internal static int GetTvpIoProtocolSize(int header)
        {
            BitVector32 BitVector = new BitVector32(header);

            // Because << binds tighter than |, this is Size1 | (Size2 << 12). For example, parts
            // 0x034 and 2 give 0x2034, which is 8244.
            return BitVector[TvpIoProtocol.Size1Sec] | BitVector[TvpIoProtocol.Size2Sec] << 12;
        }

        #endregion
    }
}
