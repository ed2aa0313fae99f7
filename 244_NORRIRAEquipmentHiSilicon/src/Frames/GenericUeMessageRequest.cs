using NORRIRA.DataModel;
using System;
using NORRIRA.Equipment.HiSilicon.Enums;

namespace NORRIRA.Equipment.HiSilicon.Frames
{
    /// <summary>
    /// Start or stop request for a periodic UE report. The switch and the period are four bytes
    /// each here, twice the width used in GenericUeCommandRequest.
    /// </summary>
    [Serializable]
    public partial class GenericUeMessageRequest : HiSiliconRequestFrame
    {
        const byte CategoryMode = 0x00;
        const byte CategoryMode710 = 0x02;
        UIntField startSwitch;
        UIntField reportPeriod;

        /// <summary>
        /// Creates Generic Ue Message Request
        /// </summary>
        /// <param name="reportId">Report Id</param>
        /// <param name="startStatistics">Enable\Disable statistic</param>
        /// <param name="reportPeriod">Reporting period</param>
        public GenericUeMessageRequest(UeMessageRequestId reportId, bool startStatistics, int reportPeriod = 0)
            : this((uint)reportId, startStatistics, CategoryMode, (uint)reportPeriod) 
        {
        }

        /// <summary>
        /// Overloaded constructor. Creates Generic Ue Message Request using 710 internal command id
        /// </summary>
        /// <param name="reportId">Report Id</param>
        /// <param name="startStatistics">Enable\Disable statistic</param>
        /// <param name="reportPeriod">Reporting period</param>
        public GenericUeMessageRequest(UeMessageRequestId710 reportId, bool startStatistics, int reportPeriod = 0)
            : this((uint)reportId, startStatistics, CategoryMode710, (uint)reportPeriod)
        {
        }

        /// <summary>
        /// Constructor used internally by derived classes.
        /// </summary>
        /// <param name="size">Frame size</param>
        /// <param name="messageId">Command Id</param>
        /// <param name="catType">Cat type</param>
        /// <param name="catMode">Cat mode</param>
        /// <param name="catUe">Cat ue</param>
        /// <param name="paramSize">Param size</param>
        /// <param name="startStatistics">Enable\Disable statistic</param>
        /// <param name="reportPeriod">Reporting period</param>
        internal GenericUeMessageRequest(int size, uint messageId, CatType catType, byte catMode, byte catUe, ushort paramSize, bool startStatistics, uint reportPeriod = 0)
            : base(size, messageId, catType, catMode, catUe, paramSize) 
        {
            this.InternalCreate(startStatistics, reportPeriod);
        }

        private void InternalCreate(bool startStatistics, uint reportPeriod)
        {
            this.StartSwitch = new UIntField(this);
            // 1 starts the report and 0 stops it.
            this.StartSwitch.Value = (uint)(startStatistics ? 1 : 0);
            this.ReportPeriod = new UIntField(this);
            this.ReportPeriod.Value = reportPeriod;
        }

        /// <summary>
        /// Public property for Start switch
        /// </summary>
        public UIntField StartSwitch
        {
            get { return startSwitch; }
            private set 
            {
                startSwitch = value;
            }
        }
        /// <summary>
        /// Public property for report period
        /// </summary>
        public UIntField ReportPeriod
        {
            get { return reportPeriod; }
            private set
            {
                reportPeriod = value;
            }
        }
    }
}
