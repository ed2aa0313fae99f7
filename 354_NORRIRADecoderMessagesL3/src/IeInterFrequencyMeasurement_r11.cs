using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3

{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInterFrequencyMeasurement_r11
    {




        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }

        public IeInterFreqCellInfoList_r10 interFreqCellInfoList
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

        public Nullable<byte> OptionaladjacentFrequencyIndex
        {
            get;
            internal set;
        }

        public Nullable<byte> OptionalinterBandFrequencyIndex
        {
            get;
            internal set;
        }

        public IeFreqIndexListForEnhancedMeas OptionalfreqIndexListForEnhancedMeas
        {
            get;
            internal set;
        }

        public IeInterFreqReportCriteria_r11 reportCriteria
        {
            get;
            internal set;
        }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            IeAsn1OptionalBitmap tempBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            {
                tempBitmapOfOptionalFlags.Decode(frame, cursor, context, 7);
            }
            this.BitmapOfOptionalFlags = tempBitmapOfOptionalFlags;

            IeInterFreqCellInfoList_r10 tempinterFreqCellInfoList = new IeInterFreqCellInfoList_r10();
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
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                Int32 tempinterFrequencyAdjacentFrequencyIndex = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                this.OptionaladjacentFrequencyIndex = new Nullable<byte>((byte)(Int32)tempinterFrequencyAdjacentFrequencyIndex);
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                Int32 tempinterFrequencyBandFrequencyIndex = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                this.OptionalinterBandFrequencyIndex = new Nullable<byte>((byte)(Int32)tempinterFrequencyBandFrequencyIndex);
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
                IeFreqIndexListForEnhancedMeas tempOptionalfreqIndexListForEnhancedMeas = new IeFreqIndexListForEnhancedMeas();
                {
                    tempOptionalfreqIndexListForEnhancedMeas.Decode(frame, cursor, context);
                }
                this.OptionalfreqIndexListForEnhancedMeas = tempOptionalfreqIndexListForEnhancedMeas;
            }

            IeInterFreqReportCriteria_r11 tempreportCriteria = new IeInterFreqReportCriteria_r11();
            {
                tempreportCriteria.Decode(frame, cursor, context);
            }
            this.reportCriteria = tempreportCriteria;
        }



    }
}
