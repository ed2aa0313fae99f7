using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System;
using System.CodeDom.Compiler;
using System.Workflow.ComponentModel;

using System.Xml.Serialization;

namespace NORRIRA.Decoder.Messages.L3
{
[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeIntraFreqMeasurementSysInfo_ECN0_LCR_r4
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
    
    public IeIntraFreqCellInfoSI_List_ECN0_LCR_r4 OptionalintraFreqCellInfoSI_List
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
    
    public MaxReportedCellsOnRACH? OptionalmaxReportedCellsOnRACH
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
        IeAsn1OptionalBitmap _BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
        _BitmapOfOptionalFlags.Decode(frame, cursor, context, 6);
        this.BitmapOfOptionalFlags = _BitmapOfOptionalFlags;
                
        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        {
            IeMeasurementIdentity _OptionalintraFreqMeasurementID = new IeMeasurementIdentity();
            _OptionalintraFreqMeasurementID.Decode(frame, cursor, context);
            this.OptionalintraFreqMeasurementID = _OptionalintraFreqMeasurementID;
        }

        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
        {
            IeIntraFreqCellInfoSI_List_ECN0_LCR_r4 _OptionalintraFreqCellInfoSI_List = new IeIntraFreqCellInfoSI_List_ECN0_LCR_r4();
            _OptionalintraFreqCellInfoSI_List.Decode(frame, cursor, context);
            this.OptionalintraFreqCellInfoSI_List = _OptionalintraFreqCellInfoSI_List;
        }

        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
        {
            IeIntraFreqMeasQuantity _OptionalintraFreqMeasQuantity = new IeIntraFreqMeasQuantity();
            _OptionalintraFreqMeasQuantity.Decode(frame, cursor, context);
            this.OptionalintraFreqMeasQuantity = _OptionalintraFreqMeasQuantity;
        }

        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
        {
            IeIntraFreqReportingQuantityForRACH _OptionalintraFreqReportingQuantityForRACH = new IeIntraFreqReportingQuantityForRACH();
            _OptionalintraFreqReportingQuantityForRACH.Decode(frame, cursor, context);
            this.OptionalintraFreqReportingQuantityForRACH = _OptionalintraFreqReportingQuantityForRACH;
        }

        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
        {
            int _tmp_maxReportedCellsOnRACH = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.OptionalmaxReportedCellsOnRACH = (MaxReportedCellsOnRACH)_tmp_maxReportedCellsOnRACH;
        }

        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
        {
            IeReportingInfoForCellDCH_LCR_r4 _OptionalreportingInfoForCellDCH = new IeReportingInfoForCellDCH_LCR_r4();
            _OptionalreportingInfoForCellDCH.Decode(frame, cursor, context);
            this.OptionalreportingInfoForCellDCH = _OptionalreportingInfoForCellDCH;
        }
    }
}
}
