using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Quavilor
{
    /// <summary>
    /// IE for CQI feedback type
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    public class IeCqiFeedbackType
    {
        CqiAperiodicFeedbackType aperiodic;
        CqiPeriodicFeedbackType periodic;

        /// <summary>
        /// Aperiodic mode (uint32)
        /// </summary>
        public CqiAperiodicFeedbackType Aperiodic
        {
            get
            {
                return aperiodic;
            }
            internal set
            {
                aperiodic = value;
            }
        }

        /// <summary>
        /// Periodic mode (uint32)
        /// </summary>
        public CqiPeriodicFeedbackType Periodic
        {
            get
            {
                return periodic;
            }
            internal set
            {
                periodic = value;
            }
        }
        /// <summary>
        /// Decodes this IE.
        /// </summary>
        /// <param name="frame"><see cref="DataFrame"></see> that contains data frame</param>
        /// <param name="cursor">Cursor to the current position of input data</param>
        /// <param name="context">Channel decoding context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            bool periodicPresent = false;
            long periodicOffset = 0;
            long aperiodicValue = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            if (aperiodicValue == 0)
            {
                aperiodicValue = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.Periodic = CqiPeriodicFeedbackType.Invalid;
            }
            else
            {
                periodicOffset = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                periodicPresent = true;
            }
            // Aperiodic
            if (!Enum.IsDefined(typeof(CqiAperiodicFeedbackType), aperiodicValue))
            {
                int offsetStart = cursor.BitPosition - (periodicPresent ? 64 : 32);
                int offsetEnd = cursor.BitPosition - (periodicPresent ? 32 : 0);
                context.AddEnumRangeFaultWarning(Resources.IeCqiFeedbackType_Aperiodic_Range, aperiodicValue, offsetStart, offsetEnd);
            }
            this.Aperiodic = (CqiAperiodicFeedbackType)aperiodicValue;
            // Periodic
            if (periodicPresent)
            {
                if (!Enum.IsDefined(typeof(CqiPeriodicFeedbackType), periodicOffset))
                    context.AddEnumRangeFaultWarning(Resources.IeCqiFeedbackType_Periodic_Range, periodicOffset, cursor.BitPosition - 32, cursor.BitPosition);
                this.Periodic = (CqiPeriodicFeedbackType)periodicOffset;
            }
        }
    }
}
