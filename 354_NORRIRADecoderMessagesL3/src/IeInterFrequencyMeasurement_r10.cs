using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    [SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeInterFrequencyMeasurement_r10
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

        public IeInterFreqReportCriteria_r10 reportCriteria
        {
            get;
            internal set;
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap localBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            localBitmapOfOptionalFlags.Decode(frame, cursor, context, 7);
            BitmapOfOptionalFlags = localBitmapOfOptionalFlags;
            
            IeInterFreqCellInfoList_r10 localinterFreqCellInfoList = new IeInterFreqCellInfoList_r10();
            localinterFreqCellInfoList.Decode(frame, cursor, context);
            interFreqCellInfoList = localinterFreqCellInfoList;
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IeInterFreqMeasQuantity localOptionalinterFreqMeasQuantity = new IeInterFreqMeasQuantity();
                localOptionalinterFreqMeasQuantity.Decode(frame, cursor, context);
                OptionalinterFreqMeasQuantity = localOptionalinterFreqMeasQuantity;
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                IeInterFreqReportingQuantity localOptionalinterFreqReportingQuantity = new IeInterFreqReportingQuantity();
                localOptionalinterFreqReportingQuantity.Decode(frame, cursor, context);
                OptionalinterFreqReportingQuantity = localOptionalinterFreqReportingQuantity;
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) {
                IeMeasurementValidity localOptionalmeasurementValidity = new IeMeasurementValidity();
                localOptionalmeasurementValidity.Decode(frame, cursor, context);
                OptionalmeasurementValidity = localOptionalmeasurementValidity;
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3)) {
                IeUE_AutonomousUpdateMode localOptionalinterFreqSetUpdate = new IeUE_AutonomousUpdateMode();
                localOptionalinterFreqSetUpdate.Decode(frame, cursor, context);
                OptionalinterFreqSetUpdate = localOptionalinterFreqSetUpdate;
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4)) {
                OptionaladjacentFrequencyIndex = (byte)(new Nullable<uint>(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5)) {
                OptionalinterBandFrequencyIndex = (byte)(new Nullable<uint>(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6)) {
                IeFreqIndexListForEnhancedMeas localOptionalfreqIndexListForEnhancedMeas = new IeFreqIndexListForEnhancedMeas();
                localOptionalfreqIndexListForEnhancedMeas.Decode(frame, cursor, context);
                OptionalfreqIndexListForEnhancedMeas = localOptionalfreqIndexListForEnhancedMeas;
            }
            
            IeInterFreqReportCriteria_r10 localreportCriteria = new IeInterFreqReportCriteria_r10();
            localreportCriteria.Decode(frame, cursor, context);
            reportCriteria = localreportCriteria;
        }
    }
}
