using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3

{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInterFrequencyMeasurement_r4
    {




        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }

        public IeInterFreqCellInfoList_r4 interFreqCellInfoList
        {
            get;
            internal set;
        }
        public IeInterFreqMeasQuantity OptionalinterFreqMeasQuantity
        {
            get;
            internal set;
        }

        public IeInterFreqReportingQuantity OptionalinterFreqReportingQuantity
        {
            get;
            internal set;
        }

        public IeMeasurementValidity OptionalmeasurementValidity
        {
            get;
            internal set;
        }

        public IeUE_AutonomousUpdateMode OptionalinterFreqSetUpdate
        {
            get;
            internal set;
        }

        public IeInterFreqReportCriteria_r4 reportCriteria
        {
            get;
            internal set;
        }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            IeAsn1OptionalBitmap tempBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            {
                tempBitmapOfOptionalFlags.Decode(frame, cursor, context, 4);
            }
            this.BitmapOfOptionalFlags = tempBitmapOfOptionalFlags;

            IeInterFreqCellInfoList_r4 tempinterFreqCellInfoList = new IeInterFreqCellInfoList_r4();
            {
                tempinterFreqCellInfoList.Decode(frame, cursor, context);
            }
            this.interFreqCellInfoList = tempinterFreqCellInfoList;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeInterFreqMeasQuantity tempOptionalinterFreqMeasQuantity = new IeInterFreqMeasQuantity();
                {
                    tempOptionalinterFreqMeasQuantity.Decode(frame, cursor, context);
                }
                this.OptionalinterFreqMeasQuantity = tempOptionalinterFreqMeasQuantity;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeInterFreqReportingQuantity tempOptionalinterFreqReportingQuantity = new IeInterFreqReportingQuantity();
                {
                    tempOptionalinterFreqReportingQuantity.Decode(frame, cursor, context);
                }
                this.OptionalinterFreqReportingQuantity = tempOptionalinterFreqReportingQuantity;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeMeasurementValidity tempOptionalmeasurementValidity = new IeMeasurementValidity();
                {
                    tempOptionalmeasurementValidity.Decode(frame, cursor, context);
                }
                this.OptionalmeasurementValidity = tempOptionalmeasurementValidity;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeUE_AutonomousUpdateMode tempOptionalinterFreqSetUpdate = new IeUE_AutonomousUpdateMode();
                {
                    tempOptionalinterFreqSetUpdate.Decode(frame, cursor, context);
                }
                this.OptionalinterFreqSetUpdate = tempOptionalinterFreqSetUpdate;
            }

            IeInterFreqReportCriteria_r4 tempreportCriteria = new IeInterFreqReportCriteria_r4();
            {
                tempreportCriteria.Decode(frame, cursor, context);
            }
            this.reportCriteria = tempreportCriteria;
        }


    }
}
