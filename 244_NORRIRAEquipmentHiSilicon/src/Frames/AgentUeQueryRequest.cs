using System;
using NORRIRA.DataModel;
using NORRIRA.HiSilicon.Shared;

namespace NORRIRA.Equipment.HiSilicon.Frames
{
    [Serializable]
    public class AgentUeQueryRequest : HiSiliconRequestFrame
    {
        internal AgentUeQueryRequest(int size, uint messageId, CatType catType, byte catMode, byte catUe, ushort paramSize)
            : base(size, messageId, catType, catMode, catUe, paramSize)
        {
        }
    }
}
