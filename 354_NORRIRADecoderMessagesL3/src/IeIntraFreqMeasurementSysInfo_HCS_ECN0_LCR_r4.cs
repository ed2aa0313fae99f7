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
    public class IeIntraFreqMeasurementSysInfo_HCS_ECN0_LCR_r4
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }

        public IeMeasurementIdentity OptionalintraFreqMeasurementID
        {
            get;
            internal set;
        }

        public IeIntraFreqCellInfoSI_List_HCS_ECN0_LCR_r4 OptionalintraFreqCellInfoSI_List
        {
            get;
            internal set;
        }

        public IeIntraFreqMeasQuantity OptionalintraFreqMeasQuantity
        {
            get;
            internal set;
        }

        public IeIntraFreqReportingQuantityForRACH OptionalintraFreqReportingQuantityForRACH
        {
            get;
            internal set;
        }

        public Nullable<MaxReportedCellsOnRACH> OptionalmaxReportedCellsOnRACH
        {
            get;
            internal set;
        }

        public IeReportingInfoForCellDCH_LCR_r4 OptionalreportingInfoForCellDCH
        {
            get;
            internal set;
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap localBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            localBitmapOfOptionalFlags.Decode(frame, cursor, context, 6);
            BitmapOfOptionalFlags = localBitmapOfOptionalFlags;
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IeMeasurementIdentity localOptionalintraFreqMeasurementID = new IeMeasurementIdentity();
                localOptionalintraFreqMeasurementID.Decode(frame, cursor, context);
                OptionalintraFreqMeasurementID = localOptionalintraFreqMeasurementID;
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                IeIntraFreqCellInfoSI_List_HCS_ECN0_LCR_r4 localOptionalintraFreqCellInfoSI_List = new IeIntraFreqCellInfoSI_List_HCS_ECN0_LCR_r4();
                localOptionalintraFreqCellInfoSI_List.Decode(frame, cursor, context);
                OptionalintraFreqCellInfoSI_List = localOptionalintraFreqCellInfoSI_List;
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) {
                IeIntraFreqMeasQuantity localOptionalintraFreqMeasQuantity = new IeIntraFreqMeasQuantity();
                localOptionalintraFreqMeasQuantity.Decode(frame, cursor, context);
                OptionalintraFreqMeasQuantity = localOptionalintraFreqMeasQuantity;
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3)) {
                IeIntraFreqReportingQuantityForRACH localOptionalintraFreqReportingQuantityForRACH = new IeIntraFreqReportingQuantityForRACH();
                localOptionalintraFreqReportingQuantityForRACH.Decode(frame, cursor, context);
                OptionalintraFreqReportingQuantityForRACH = localOptionalintraFreqReportingQuantityForRACH;
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4)) {
                int localOptionalmaxReportedCellsOnRACH = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                OptionalmaxReportedCellsOnRACH = (MaxReportedCellsOnRACH)(new Nullable<int>(localOptionalmaxReportedCellsOnRACH));
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5)) {
                IeReportingInfoForCellDCH_LCR_r4 localOptionalreportingInfoForCellDCH = new IeReportingInfoForCellDCH_LCR_r4();
                localOptionalreportingInfoForCellDCH.Decode(frame, cursor, context);
                OptionalreportingInfoForCellDCH = localOptionalreportingInfoForCellDCH;
            }
        }
    }
}
