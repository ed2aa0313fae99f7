/*
 * Request frame that adds two unsigned 16-bit fields after the base header fields: a start/stop
 * flag and a report period. The constructor fills both right after the base constructor runs.
 */
using System;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.HiSilicon.Frames
{
    [Serializable]
    public class GenericGuGprsStatusRequest : HiSiliconRequestFrame
    {
        #region properties

        public UShortField StartOrStop
        {
            get;

            private set;
        }

        public UShortField ReportPeriod
        {
            get;

            private set;
        }

        #endregion

        #region constructors

        internal GenericGuGprsStatusRequest(int size, uint messageId, CatType catType, byte catMode, byte catUe, ushort paramSize,
            byte onOff, ushort reportPeriod)
            : base(size, messageId, catType, catMode, catUe, paramSize)
        {
            InternalCreate(onOff, reportPeriod);
        }

        /// <summary>
        /// The byte flag is widened to ushort, so a value of 1 is stored as 1. Both fields are
        /// created with this frame as their owner, StartOrStop first.
        /// </summary>
        private void InternalCreate(byte startOrStop, ushort reportPeriod)
        {

            StartOrStop = new UShortField(this);

            StartOrStop.Value = startOrStop;

            ReportPeriod = new UShortField(this);

            ReportPeriod.Value = reportPeriod;

        }

        #endregion
    }
}
