/*
 * Builds a UE command request frame whose 4-byte parameter block carries two 16-bit values: a
 * start switch and a report period. The constructor gives the base frame its total size (header
 * size plus ParamSize), the command id, the UeCmd category type, the 710 category mode and a
 * category UE of zero. It then calls InternalCreate, which creates both fields owned by this frame
 * and fills them from the arguments.
 */
using NORRIRA.DataModel;
using System;

namespace NORRIRA.Equipment.HiSilicon.Frames
{
    [Serializable]
    public class GenericUeCommandRequest : HiSiliconRequestFrame
    {
        const byte CategoryMode = 0x00;
        const byte CategoryMode710 = 0x02;
        const byte CatagoryUe = 0;
        /// <summary>
        /// The two 16-bit fields take 2 + 2 = 4 bytes, and the same value is passed to the base as
        /// the parameter size.
        /// </summary>
        const byte ParamSize = 4;

        private UIntField msgId;
        private UShortField startSwitch;
        private UShortField reportPeriod;

        /// <summary>
        /// Public Property for Message Id
        /// </summary>
        public UIntField MsgId
        {
            get { return msgId; }
            private set 
            { 
                msgId = value; 
            }
        }
        /// <summary>
        /// Public property for Start Switch
        /// </summary>
        public UShortField StartSwitch
        {
            get { return startSwitch; }
            private set
            {
                startSwitch = value;
            }
        }

        /// <summary>
        /// Public property for Report Period
        /// </summary>
        public UShortField ReportPeriod
        {
            get { return reportPeriod; }
            private set
            {
                reportPeriod = value;
            }
        }

        /// <summary>
        /// Creates Generic Ue Command Request
        /// </summary>
        /// <param name="messageId">Message Id</param>
        /// <param name="startStatistics">Enable\Disable statistic</param>
        /// <param name="reportPeriod">Reporting period</param>
        internal GenericUeCommandRequest(UeCommandRequestId710 messageId, bool startStatistics, int reportPeriod = 0)
            : base(CommandHeaderSize + ParamSize, (uint)messageId, CatType.UeCmd, CategoryMode710, CatagoryUe, ParamSize)
        {
            // The fields are created only after the base constructor has run, so they are owned by
            // a frame that already has its header settings.
            this.InternalCreate(startStatistics, reportPeriod);
        }

        private void InternalCreate(bool startStatistics, int reportPeriod)
        {
            this.StartSwitch = new UShortField(this);
            // Maps true to 1 and false to 0.
            this.StartSwitch.Value = (ushort)(startStatistics ? 1 : 0); 
            this.ReportPeriod = new UShortField(this);
            // In the default unchecked context the cast keeps only the low 16 bits. For example,
            // 70000 becomes 4464 and -1 becomes 65535.
            this.ReportPeriod.Value = (ushort)reportPeriod;
        }
    }
}
