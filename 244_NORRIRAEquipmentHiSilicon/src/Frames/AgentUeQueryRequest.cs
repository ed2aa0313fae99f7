/*
 * Frame for querying user equipment through the agent. It holds only the header fields its base
 * frame builds and has no parameters of its own.
 */
using System;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.HiSilicon.Frames
{
    [Serializable]
    public partial class AgentUeQueryRequest : HiSiliconRequestFrame
    {
        internal AgentUeQueryRequest(int size, uint messageId, CatType catType, byte catMode, byte catUe, ushort paramSize)
            : base(size, messageId, catType, catMode, catUe, paramSize)
        {
        }
    }
}
