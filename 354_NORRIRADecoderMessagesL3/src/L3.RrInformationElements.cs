using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using NORRIRA.Business;
using System.Text;
using NORRIRA.Core;

namespace NORRIRA.Decoder.Messages.L3
{
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeIAR_RestOctets
{

        public TagRA1 OptionalRA1 { get; internal set; }

        public TagRA2 OptionalRA2 { get; internal set; }

        public TagRA3 OptionalRA3 { get; internal set; }

        public TagRA4 OptionalRA4 { get; internal set; }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {


        while (true)
        {

            //---------Optional Elements of IeIAR_RestOctets--------
            // Check for Optional Elements Bitmap presence.

if (DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
{
// Decode Optional Element 'RA1'
 
    TagRA1 lv_OptionalRA1 = new TagRA1();
lv_OptionalRA1.Decode(frame, cursor, context);

// Update the Decoded Optional Bit Map.
OptionalRA1 = lv_OptionalRA1;

}

if (DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
{
// Decode Optional Element 'RA2'
 
    TagRA2 lv_OptionalRA2 = new TagRA2();
lv_OptionalRA2.Decode(frame, cursor, context);

// Update the Decoded Optional Bit Map.
OptionalRA2 = lv_OptionalRA2;

}

if (DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
{
// Decode Optional Element 'RA3'
 
    TagRA3 lv_OptionalRA3 = new TagRA3();
lv_OptionalRA3.Decode(frame, cursor, context);

// Update the Decoded Optional Bit Map.
OptionalRA3 = lv_OptionalRA3;

}

if (DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
{
// Decode Optional Element 'RA4'
 
    TagRA4 lv_OptionalRA4 = new TagRA4();
lv_OptionalRA4.Decode(frame, cursor, context);

// Update the Decoded Optional Bit Map.
OptionalRA4 = lv_OptionalRA4;

}

break;
}

}





        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagRA1
        {
                public byte extRA1 { get; internal set; }

                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {



                while (true)
                {
                extRA1 = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);


            break;
            }

            }

        }



        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagRA2
        {
                public byte extRA2 { get; internal set; }

                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {



                while (true)
                {
                extRA2 = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);


            break;
            }

            }

        }



        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagRA3
        {
                public byte extRA3 { get; internal set; }

                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {



                while (true)
                {
                extRA3 = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);


            break;
            }

            }

        }



        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagRA4
        {
                public byte extRA4 { get; internal set; }

                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {



                while (true)
                {
                extRA4 = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);


            break;
            }

            }

        }

}



[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeSystemInformation19_RestOctets
{

        public byte SI_19_CHANGE_MARK { get; internal set; }

        public byte SI_19_INDEX { get; internal set; }

        public byte SI_19_LAST { get; internal set; }

    private System.Collections.ObjectModel.ReadOnlyCollection<IeCompactNBCellParams> m_compactNeighborCellParamArray;
    public System.Collections.ObjectModel.ReadOnlyCollection<IeCompactNBCellParams> CompactNeighborCellParamArray
    {
        get
        {
            if(m_compactNeighborCellParamArray == null)
            {
                m_compactNeighborCellParamArray = new ReadOnlyCollection<IeCompactNBCellParams>(new List<IeCompactNBCellParams>());
            }
            return m_compactNeighborCellParamArray;
        }
        internal set { m_compactNeighborCellParamArray = value; }
    }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {



        while (true)
        {
        SI_19_CHANGE_MARK = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);


        SI_19_INDEX = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);


        SI_19_LAST = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);





        System.Collections.Generic.List<IeCompactNBCellParams> array_CompactNeighborCellParamArray = new System.Collections.Generic.List<IeCompactNBCellParams>(64);
        for (int i = 0 ; i < (int)(64); i++ )
        {
            if(!(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == (UInt32)(1)))
                break; 
        // Decode Presence Flag
        IeCompactNBCellParams lv_CompactNeighborCellParamArray = new IeCompactNBCellParams();
        lv_CompactNeighborCellParamArray.Decode(frame, cursor, context);
        // Add to array
        array_CompactNeighborCellParamArray.Add(lv_CompactNeighborCellParamArray);
        }
        CompactNeighborCellParamArray = new System.Collections.ObjectModel.ReadOnlyCollection<IeCompactNBCellParams>(array_CompactNeighborCellParamArray);

    break;
    }

    }




}



[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeCellSelectionParameters_SI4
{

        public byte cell_resel { get; internal set; }

        public byte ms_txpwr { get; internal set; }

        public byte acs { get; internal set; }

        public byte neci { get; internal set; }

        public byte rxlevaccessmin { get; internal set; }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {



        while (true)
        {
        cell_resel = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);


        ms_txpwr = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);


        acs = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);


        neci = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);


        rxlevaccessmin = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);


    break;
    }

    }




}



[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeCellSelectionParameters_SI3
{

        public byte cell_resel { get; internal set; }

        public byte ms_txpwr { get; internal set; }

        public byte acs { get; internal set; }

        public byte neci { get; internal set; }

        public byte rxlevaccessmin { get; internal set; }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {



        while (true)
        {
        cell_resel = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);


        ms_txpwr = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);


        acs = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);


        neci = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);


        rxlevaccessmin = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);


    break;
    }

    }




}



[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeSystemInformation3_RestOctets
{

        public IeSysInfo3_SelectionParameters OptionalSelParam { get; internal set; }

        public IeSysInfo3_PowerOffset OptionalPowerOffset { get; internal set; }

        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalSysInfo2TerIndicator { get; internal set; }

        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalNoSysInfo2TerIndicator { get; internal set; }

        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalEarlyClassMarkSending { get; internal set; }

        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalNoEarlyClassMarkSending { get; internal set; }

        public IeSysInfo3_BcchScheduling OptionalbcchScheduling { get; internal set; }

        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalbcchSchedulingNotPresent { get; internal set; }

        public IeSysInfo3_GprsIndication OptionalGprsInd { get; internal set; }

        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE Optional_3gEarlyClassmarkSendingRestriction { get; internal set; }

        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalNo_3gEarlyClassmarkSendingRestriction { get; internal set; }

        public IeSysInfo3_SI2QuaterIndicator OptionalSI2QInd { get; internal set; }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {



        while (true)
        {

            //---------Optional Elements of IeSystemInformation3_RestOctets--------
            // Check for Optional Elements Bitmap presence.

if (DataModel.DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 0x2b))
{
// Decode Optional Element 'SelParam'
 
    IeSysInfo3_SelectionParameters lv_OptionalSelParam = new IeSysInfo3_SelectionParameters();
lv_OptionalSelParam.Decode(frame, cursor, context);

// Update the Decoded Optional Bit Map.
OptionalSelParam = lv_OptionalSelParam;

}

if (DataModel.DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 0x2b))
{
// Decode Optional Element 'PowerOffset'
 
    IeSysInfo3_PowerOffset lv_OptionalPowerOffset = new IeSysInfo3_PowerOffset();
lv_OptionalPowerOffset.Decode(frame, cursor, context);

// Update the Decoded Optional Bit Map.
OptionalPowerOffset = lv_OptionalPowerOffset;

}

// Decode Optional Element 'SysInfo2TerIndicator'
    if (DataModel.DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 0x2b))
    {
 
    NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE lv_OptionalSysInfo2TerIndicator = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
lv_OptionalSysInfo2TerIndicator.Decode(frame, cursor, context);

// Update the Decoded Optional Bit Map.
OptionalSysInfo2TerIndicator = lv_OptionalSysInfo2TerIndicator;

    }
    else
    {

    NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE lv_OptionalNoSysInfo2TerIndicator = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
lv_OptionalNoSysInfo2TerIndicator.Decode(frame, cursor, context);

// Update the Decoded Optional Bit Map.
OptionalNoSysInfo2TerIndicator = lv_OptionalNoSysInfo2TerIndicator;

    }

// Decode Optional Element 'EarlyClassMarkSending'
    if (DataModel.DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 0x2b))
    {
 
    NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE lv_OptionalEarlyClassMarkSending = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
lv_OptionalEarlyClassMarkSending.Decode(frame, cursor, context);

// Update the Decoded Optional Bit Map.
OptionalEarlyClassMarkSending = lv_OptionalEarlyClassMarkSending;

    }
    else
    {

    NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE lv_OptionalNoEarlyClassMarkSending = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
lv_OptionalNoEarlyClassMarkSending.Decode(frame, cursor, context);

// Update the Decoded Optional Bit Map.
OptionalNoEarlyClassMarkSending = lv_OptionalNoEarlyClassMarkSending;

    }

// Decode Optional Element 'bcchScheduling'
    if (DataModel.DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 0x2b))
    {
 
    IeSysInfo3_BcchScheduling lv_OptionalbcchScheduling = new IeSysInfo3_BcchScheduling();
lv_OptionalbcchScheduling.Decode(frame, cursor, context);

// Update the Decoded Optional Bit Map.
OptionalbcchScheduling = lv_OptionalbcchScheduling;

    }
    else
    {

    NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE lv_OptionalbcchSchedulingNotPresent = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
lv_OptionalbcchSchedulingNotPresent.Decode(frame, cursor, context);

// Update the Decoded Optional Bit Map.
OptionalbcchSchedulingNotPresent = lv_OptionalbcchSchedulingNotPresent;

    }

if (DataModel.DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 0x2b))
{
// Decode Optional Element 'GprsInd'
 
    IeSysInfo3_GprsIndication lv_OptionalGprsInd = new IeSysInfo3_GprsIndication();
lv_OptionalGprsInd.Decode(frame, cursor, context);

// Update the Decoded Optional Bit Map.
OptionalGprsInd = lv_OptionalGprsInd;

}

// Decode Optional Element '3gEarlyClassmarkSendingRestriction'
    if (DataModel.DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 0x2b))
    {
 
    NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE lv_Optional_3gEarlyClassmarkSendingRestriction = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
lv_Optional_3gEarlyClassmarkSendingRestriction.Decode(frame, cursor, context);

// Update the Decoded Optional Bit Map.
Optional_3gEarlyClassmarkSendingRestriction = lv_Optional_3gEarlyClassmarkSendingRestriction;

    }
    else
    {

    NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE lv_OptionalNo_3gEarlyClassmarkSendingRestriction = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
lv_OptionalNo_3gEarlyClassmarkSendingRestriction.Decode(frame, cursor, context);

// Update the Decoded Optional Bit Map.
OptionalNo_3gEarlyClassmarkSendingRestriction = lv_OptionalNo_3gEarlyClassmarkSendingRestriction;

    }

if (DataModel.DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 0x2b))
{
// Decode Optional Element 'SI2QInd'
 
    IeSysInfo3_SI2QuaterIndicator lv_OptionalSI2QInd = new IeSysInfo3_SI2QuaterIndicator();
lv_OptionalSI2QInd.Decode(frame, cursor, context);

// Update the Decoded Optional Bit Map.
OptionalSI2QInd = lv_OptionalSI2QInd;

}

break;
}

}




}



[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeSystemInformation8_RestOctets
{

        public IeSI4_RestOctets_O RestO { get; internal set; }

        public IeSI4_RestOctets_S RestS { get; internal set; }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {



        while (true)
        {
        // Decode IE 'RestO'
    IeSI4_RestOctets_O lv_RestO = new IeSI4_RestOctets_O();
lv_RestO.Decode(frame, cursor, context);


RestO = lv_RestO;

        // Decode IE 'RestS'
    IeSI4_RestOctets_S lv_RestS = new IeSI4_RestOctets_S();
lv_RestS.Decode(frame, cursor, context);


RestS = lv_RestS;




break;
    }

    }




}



[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeCellDescription
{

        public byte arfcn_high { get; internal set; }

        public IeGsmBsic_6bit bsic { get; internal set; }

        public byte arfcn_low { get; internal set; }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {



        while (true)
        {
        arfcn_high = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);


        // Decode IE 'Bsic'
    IeGsmBsic_6bit lv_bsic = new IeGsmBsic_6bit();
lv_bsic.Decode(frame, cursor, context);


bsic = lv_bsic;

        arfcn_low = (byte)DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);




break;
    }

    }




}



[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeUtranClassmark
{

        public byte Length { get; internal set; }

        public IeInterRATHandoverInfo interRATHandoverInfo { get; internal set; }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {



        while (true)
        {
        Length = (byte)DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);





        cursor.PushBitLimit((Int32)((Length * 8)));
        try
        {
        // Decode IE 'interRATHandoverInfo'
    IeInterRATHandoverInfo lv_interRATHandoverInfo = new IeInterRATHandoverInfo();
lv_interRATHandoverInfo.Decode(frame, cursor, context);


interRATHandoverInfo = lv_interRATHandoverInfo;
        }
        finally
        {
cursor.PopBitLimit();
        }




break;
    }

    }




}



[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeCarrierIndication
{


        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {



        while (true)
        {







break;
    }

    }




}



[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeP1_RestOctets
{

        public IeP1_RestOctets_ValuePart valuePart { get; internal set; }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {



        while (true)
        {
        int lengthField = 17;
        // Copy the Value Part
        NORRIRA.Decoder.Messages.SharedUtility.FrameCursorPair valuePartFramecursorPair = NORRIRA.Decoder.Messages.SharedUtility.Utility.CopyDataFrame(frame, cursor, cursor.BitsLeft, 8 * lengthField);


        // Insert Padding in the end of the data with pattern 2b.
        NORRIRA.Decoder.Messages.SharedUtility.DataExtensionMethods.AppendPattern(valuePartFramecursorPair.Frame.Data, lengthField, 0x2b); 


        // Update CursorUpperBitBound in accordance with length field value.
        valuePartFramecursorPair.Cursor.UpperBitBound = valuePartFramecursorPair.Frame.Data.Count * 8 - 1;

        //-------------Decode value part---------


        IeP1_RestOctets_ValuePart lv_valuePart = new IeP1_RestOctets_ValuePart();
    lv_valuePart.Decode(valuePartFramecursorPair.Frame, valuePartFramecursorPair.Cursor, context);


    valuePart = lv_valuePart;



    break;
    }

    }




}



[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeSystemInformation14_RestOctets
{

        public byte SI14_INDEX { get; internal set; }

        public byte SI14_COUNT { get; internal set; }

        public byte DM_CHANGE_MARK { get; internal set; }

        public IeSI14_DynamicArfcnMapping dynamicArfcnMapping { get; internal set; }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {



        while (true)
        {
        SI14_INDEX = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);


        SI14_COUNT = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);


        DM_CHANGE_MARK = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);


        // Decode IE 'dynamicArfcnMapping'
    IeSI14_DynamicArfcnMapping lv_dynamicArfcnMapping = new IeSI14_DynamicArfcnMapping();
lv_dynamicArfcnMapping.Decode(frame, cursor, context);


dynamicArfcnMapping = lv_dynamicArfcnMapping;




break;
    }

    }




}



[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeSystemInformation10Bis_RestOctets
{


        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {



        while (true)
        {







break;
    }

    }




}



[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeGprsResumption
{

        public byte spare { get; internal set; }

        public byte Ack { get; internal set; }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {



        while (true)
        {





        spare = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);


        Ack = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);






break;
    }

    }




}



[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeTalkerIdentity
{


        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {



        while (true)
        {







break;
    }

    }




}



[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeFeatureIndicator
{

        public byte CSIR { get; internal set; }

        public byte PSIR { get; internal set; }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {



        while (true)
        {







        cursor.Move(2);


        CSIR = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);


        PSIR = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);




break;
    }

    }




}



[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeGprsBroadcastInformation
{

        public byte Length { get; internal set; }

        public IeGprsCellOptions gprsCellOptions { get; internal set; }

        public IeGprsPowerControlParameters gprsPowerControlParameters { get; internal set; }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {



        while (true)
        {
        Length = (byte)DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);





        cursor.PushBitLimit((Int32)((Length * 8)));
        try
        {
        // Decode IE 'gprsCellOptions'
    IeGprsCellOptions lv_gprsCellOptions = new IeGprsCellOptions();
lv_gprsCellOptions.Decode(frame, cursor, context);


gprsCellOptions = lv_gprsCellOptions;

        // Decode IE 'gprsPowerControlParameters'
    IeGprsPowerControlParameters lv_gprsPowerControlParameters = new IeGprsPowerControlParameters();
lv_gprsPowerControlParameters.Decode(frame, cursor, context);


gprsPowerControlParameters = lv_gprsPowerControlParameters;
        }
        finally
        {
cursor.PopBitLimit();
        }




break;
    }

    }




}



[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeRrPacketDownlinkAssignmentType2
{


        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {



        while (true)
        {







break;
    }

    }




}



[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeFrequencyChannelSequence : IFrequencyList
{


    private System.Collections.ObjectModel.ReadOnlyCollection<UInt16> m_channelNumbers;
    public System.Collections.ObjectModel.ReadOnlyCollection<UInt16> ChannelNumbers
    {
        get
        {
            if(m_channelNumbers == null)
            {
                m_channelNumbers = new ReadOnlyCollection<UInt16>(new List<UInt16>());
            }
            return m_channelNumbers;
        }
        internal set { m_channelNumbers = value; }
    }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {



        while (true)
        {
        // create 17 item array for Channel Numbers

        List<UInt16> array_ChannelNumbers = new List<UInt16>(17);

        cursor.BitPosition = cursor.BitPosition + 1;

        ushort firstChannel = (UInt16)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
        array_ChannelNumbers.Add(firstChannel);


        for(int i = 0 ; i < 16 ; i ++ )
        {
            byte delta = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            if (delta == 0)
            {
                firstChannel += 15;
            }
            else
            {
                firstChannel += delta;
                array_ChannelNumbers.Add(firstChannel);
            }
        }


        ChannelNumbers = new ReadOnlyCollection<UInt16>(array_ChannelNumbers);

    break;
    }

    }




}



[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeVgcsSmsNonSegmentedSmsDescriptionStruct
{

        public byte Length { get; internal set; }

        public byte SmsReferenceNumber { get; internal set; }

        public NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit SmsFinalContent { get; internal set; }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {



        while (true)
        {
        Length = (byte)DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);





        SmsReferenceNumber = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);


        // Decode IE SMS Final Content
    NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit lv_SmsFinalContent = new NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit();
lv_SmsFinalContent.Decode(frame, cursor, context, (Int32)(Length));



SmsFinalContent = lv_SmsFinalContent;




break;
    }

    }




}



[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeIndividualPriorities
{


        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {



        while (true)
        {







break;
    }

    }




}



[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeSyncronizationIndication
{

        public byte nci { get; internal set; }

        public byte rot { get; internal set; }

        public byte si { get; internal set; }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {



        while (true)
        {
        nci = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);


        rot = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);


        si = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);





break;
    }

    }




}



[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeHandoverToUtranCommand
{

        public byte Length { get; internal set; }

        public IeHandoverToUTRANCommand HandoverToUtran { get; internal set; }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {



        while (true)
        {
        Length = (byte)DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);





        // Decode IE 'HandoverToUtran'
    IeHandoverToUTRANCommand lv_HandoverToUtran = new IeHandoverToUTRANCommand();
lv_HandoverToUtran.Decode(frame, cursor, context);


HandoverToUtran = lv_HandoverToUtran;




break;
    }

    }




}



[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeCipherModeSetting
{

        public byte algorithmId { get; internal set; }

        public byte sc { get; internal set; }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {



        while (true)
        {
        algorithmId = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);


        sc = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);





break;
    }

    }




}



[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeSystemInformation21_RestOctets
{


        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {



        while (true)
        {







break;
    }

    }




}



[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeHandoverToCdma2000Command
{

        public byte Length { get; internal set; }

        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE dummy { get; internal set; }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {



        while (true)
        {
        Length = (byte)DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);





        // Decode IE 'dummy'
    NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE lv_dummy = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
lv_dummy.Decode(frame, cursor, context);


dummy = lv_dummy;




break;
    }

    }




}


}
