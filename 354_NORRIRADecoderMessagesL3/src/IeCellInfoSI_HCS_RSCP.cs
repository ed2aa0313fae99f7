using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Core;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// This is the C# class for the IE IeCellInfoSI_HCS_RSCP
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeCellInfoSI_HCS_RSCP
    {
         /// <summary>
        /// Gets BitmapOfOptionalFlags
        /// </summary>
        /// <remarks>
        /// 0 is LSB Bit for first Optional IE in the ASN.1 file
        /// Bits are filled for ONLY Optional IEs
        /// and placed the same order as they appear in the ASN.1 sequence
        /// NonValid or NotEnabled bits = 0, else set to 1
        /// </remarks>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        /// <summary>
	    /// Gets OptionalcellIndividualOffset
	    /// </summary> 
        public IeCellIndividualOffset OptionalcellIndividualOffset { get; internal set; }
        /// <summary>
	    /// Gets OptionalreferenceTimeDifferenceToCell
	    /// </summary> 
        public IeReferenceTimeDifferenceToCell OptionalreferenceTimeDifferenceToCell { get; internal set; }
        public byte _choice_2 { get; internal set; }
        /// <summary>
	    /// Explicit Choice
	    /// </summary>
        public Tagfdd Optionalfdd { get; internal set; }
        /// <summary>
	    /// Explicit Choice
	    /// </summary>
        public Tagtdd Optionaltdd { get; internal set; }
        /// <summary>
	    /// Gets OptionalcellSelectionReselectionInfo
	    /// </summary> 
        public IeCellSelectReselectInfoSIB_11_12_HCS_RSCP OptionalcellSelectionReselectionInfo { get; internal set; }
        /// <summary> 
	    ///  Method Decode for IeCellInfoSI_HCS_RSCP
	    /// </summary>
	    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	    {
	            IeAsn1OptionalBitmap lIeAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
                lIeAsn1OptionalBitmap.Decode(frame, cursor, context, 3);
                BitmapOfOptionalFlags = lIeAsn1OptionalBitmap;
                if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) 
                {
                    IeCellIndividualOffset lIeCellIndividualOffset = new IeCellIndividualOffset();
                    lIeCellIndividualOffset.Decode(frame, cursor, context);
                    OptionalcellIndividualOffset = lIeCellIndividualOffset;
                }
                if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) 
                {
                    IeReferenceTimeDifferenceToCell lIeReferenceTimeDifferenceToCell = new IeReferenceTimeDifferenceToCell();
                    lIeReferenceTimeDifferenceToCell.Decode(frame, cursor, context);
                    OptionalreferenceTimeDifferenceToCell = lIeReferenceTimeDifferenceToCell;
                }
                _choice_2 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                switch (_choice_2)
                {
                    case 0:
                        Tagfdd lTagfdd = new Tagfdd();
                        lTagfdd.Decode(frame, cursor, context);
                        Optionalfdd = lTagfdd;
                    break;
                    case 1:
                        Tagtdd lTagtdd = new Tagtdd();
                        lTagtdd.Decode(frame, cursor, context);
                        Optionaltdd = lTagtdd;
                    break;
                }
                if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) 
                {
                    IeCellSelectReselectInfoSIB_11_12_HCS_RSCP lIeCellSelectReselectInfoSIB_11_12_HCS_RSCP = new IeCellSelectReselectInfoSIB_11_12_HCS_RSCP();
                    lIeCellSelectReselectInfoSIB_11_12_HCS_RSCP.Decode(frame, cursor, context);
                    OptionalcellSelectionReselectionInfo = lIeCellSelectReselectInfoSIB_11_12_HCS_RSCP;
                }
	    }
        /// <summary>
	    /// Equivalent to explicit choice tag
	    /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class Tagfdd
        {
             /// <summary>
            /// Gets BitmapOfOptionalFlagsfdd
            /// </summary>
            /// <remarks>
            /// 0 is LSB Bit for first Optional IE in the ASN.1 file
            /// Bits are filled for ONLY Optional IEs
            /// and placed the same order as they appear in the ASN.1 sequence
            /// NonValid or NotEnabled bits = 0, else set to 1
            /// </remarks>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd { get; internal set; }
            /// <summary>
	        /// Gets OptionalprimaryCPICH_Info
	        /// </summary> 
            public IePrimaryCPICH_Info OptionalprimaryCPICH_Info { get; internal set; }
            /// <summary>
	        /// Gets OptionalprimaryCPICH_TX_Power
	        /// </summary> 
            public IePrimaryCPICH_TX_Power OptionalprimaryCPICH_TX_Power { get; internal set; }
            public byte readSFN_Indicator { get; internal set; }
            public byte tx_DiversityIndicator { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                    IeAsn1OptionalBitmap lIeAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
                    lIeAsn1OptionalBitmap.Decode(frame, cursor, context, 2);
                    BitmapOfOptionalFlagsfdd = lIeAsn1OptionalBitmap;
                    if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0)) 
                    {
                        IePrimaryCPICH_Info lIePrimaryCPICH_Info = new IePrimaryCPICH_Info();
                        lIePrimaryCPICH_Info.Decode(frame, cursor, context);
                        OptionalprimaryCPICH_Info = lIePrimaryCPICH_Info;
                    }
                    if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1)) 
                    {
                        IePrimaryCPICH_TX_Power lIePrimaryCPICH_TX_Power = new IePrimaryCPICH_TX_Power();
                        lIePrimaryCPICH_TX_Power.Decode(frame, cursor, context);
                        OptionalprimaryCPICH_TX_Power = lIePrimaryCPICH_TX_Power;
                    }
                    readSFN_Indicator = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                    tx_DiversityIndicator = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
        }
        /// <summary>
	    /// Equivalent to explicit choice tag
	    /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class Tagtdd
        {
             /// <summary>
            /// Gets BitmapOfOptionalFlagstdd
            /// </summary>
            /// <remarks>
            /// 0 is LSB Bit for first Optional IE in the ASN.1 file
            /// Bits are filled for ONLY Optional IEs
            /// and placed the same order as they appear in the ASN.1 sequence
            /// NonValid or NotEnabled bits = 0, else set to 1
            /// </remarks>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd { get; internal set; }
            /// <summary>
	        /// Gets primaryCCPCH_Info
	        /// </summary> 
            public IePrimaryCCPCH_Info primaryCCPCH_Info { get; internal set; }
            /// <summary>
	        /// Gets OptionalprimaryCCPCH_TX_Power
	        /// </summary> 
            public IePrimaryCCPCH_TX_Power OptionalprimaryCCPCH_TX_Power { get; internal set; }
            /// <summary>
	        /// Gets OptionaltimeslotInfoList
	        /// </summary> 
            public IeTimeslotInfoList OptionaltimeslotInfoList { get; internal set; }
            public byte readSFN_Indicator { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                    IeAsn1OptionalBitmap lIeAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
                    lIeAsn1OptionalBitmap.Decode(frame, cursor, context, 2);
                    BitmapOfOptionalFlagstdd = lIeAsn1OptionalBitmap;
                    IePrimaryCCPCH_Info lIePrimaryCCPCH_Info = new IePrimaryCCPCH_Info();
                    lIePrimaryCCPCH_Info.Decode(frame, cursor, context);
                    primaryCCPCH_Info = lIePrimaryCCPCH_Info;
                    if (BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(0)) 
                    {
                        IePrimaryCCPCH_TX_Power lIePrimaryCCPCH_TX_Power = new IePrimaryCCPCH_TX_Power();
                        lIePrimaryCCPCH_TX_Power.Decode(frame, cursor, context);
                        OptionalprimaryCCPCH_TX_Power = lIePrimaryCCPCH_TX_Power;
                    }
                    if (BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(1)) 
                    {
                        IeTimeslotInfoList lIeTimeslotInfoList = new IeTimeslotInfoList();
                        lIeTimeslotInfoList.Decode(frame, cursor, context);
                        OptionaltimeslotInfoList = lIeTimeslotInfoList;
                    }
                    readSFN_Indicator = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
        }
    }
}
