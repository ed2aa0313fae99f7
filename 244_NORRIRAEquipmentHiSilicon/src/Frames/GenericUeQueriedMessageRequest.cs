/*
 * Builds a twelve-byte UE-category request carrying a start switch and a display flag. The
 * constructor gives the base the message id, CatType.Ue, the technology mode as category mode, a
 * zero UE category and a parameter size of 4, then InternalCreate fills both fields.
 */
using System;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Equipment.HiSilicon.Enums;

namespace NORRIRA.Equipment.HiSilicon.Frames
{
    [Serializable]
    public class GenericUeQueriedMessageRequest : HiSiliconRequestFrame
    {
        private const byte CategoryMode = 0;
        private const byte CatagoryUe = 0;
        private const byte ParamSize = 4;

        public UIntField MsgId { get; private set; }
        public UShortField StartSwitch { get; private set; }
        public UShortField DisplayInfo { get; private set; }

        internal GenericUeQueriedMessageRequest(UeCommandRequestId710 messageId,
            bool startStatistics,
            TechnologyCatMode technologyCatMode)
            : base(12,
                (uint)messageId,
                CatType.Ue,
                (byte)technologyCatMode,
                CatagoryUe,
                ParamSize)
        {
            InternalCreate(startStatistics);
        }

        private void InternalCreate(bool startStatistics)
        {
            // StartSwitch is 1 to start statistics and 0 otherwise, while DisplayInfo is always 1.
            StartSwitch = new UShortField(this)
            {
                Value = (ushort)(startStatistics ? 1 : 0)
            };
            DisplayInfo = new UShortField(this)
            {
                Value = 1
            };
        }
    }
}
