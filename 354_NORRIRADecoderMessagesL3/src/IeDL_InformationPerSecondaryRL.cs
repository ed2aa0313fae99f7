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
    /// This is the C# class for the IE IeDL_InformationPerSecondaryRL
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeDL_InformationPerSecondaryRL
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
	    /// Gets primaryCPICH_Info
	    /// </summary> 
        public IePrimaryCPICH_Info primaryCPICH_Info { get; internal set; }
        /// <summary>
	    /// Gets Optionalcell_id
	    /// </summary> 
        public IeCellIdentity Optionalcell_id { get; internal set; }
        /// <summary>
	    /// Gets dl_FDPCHInfoPerRL_SecULFreq
	    /// </summary> 
        public IeDL_FDPCH_InfoPerRL_r7 dl_FDPCHInfoPerRL_SecULFreq { get; internal set; }
        /// <summary>
	    /// Gets Optionale_AGCH_Information
	    /// </summary> 
        public IeE_AGCH_Information Optionale_AGCH_Information { get; internal set; }
        /// <summary>
	    /// Gets Optionale_HICH_Information
	    /// </summary> 
        public IeE_HICH_Information Optionale_HICH_Information { get; internal set; }
        /// <summary>
	    /// Gets Optionale_RGCH_Info
	    /// </summary> 
        public Tage_RGCH_Info Optionale_RGCH_Info { get; internal set; }
        /// <summary> 
	    ///  Method Decode for IeDL_InformationPerSecondaryRL
	    /// </summary>
	    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	    {
	            IeAsn1OptionalBitmap lIeAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
                lIeAsn1OptionalBitmap.Decode(frame, cursor, context, 4);
                BitmapOfOptionalFlags = lIeAsn1OptionalBitmap;

                IePrimaryCPICH_Info lIePrimaryCPICH_Info = new IePrimaryCPICH_Info();
                lIePrimaryCPICH_Info.Decode(frame, cursor, context);
                primaryCPICH_Info = lIePrimaryCPICH_Info;
                if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) 
                {
                    IeCellIdentity lIeCellIdentity = new IeCellIdentity();
                    lIeCellIdentity.Decode(frame, cursor, context);
                    Optionalcell_id = lIeCellIdentity;
                }
                IeDL_FDPCH_InfoPerRL_r7 lIeDL_FDPCH_InfoPerRL_r7 = new IeDL_FDPCH_InfoPerRL_r7();
                lIeDL_FDPCH_InfoPerRL_r7.Decode(frame, cursor, context);
                dl_FDPCHInfoPerRL_SecULFreq = lIeDL_FDPCH_InfoPerRL_r7;
                if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) 
                {
                    IeE_AGCH_Information lIeE_AGCH_Information = new IeE_AGCH_Information();
                    lIeE_AGCH_Information.Decode(frame, cursor, context);
                    Optionale_AGCH_Information = lIeE_AGCH_Information;
                }
                if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) 
                {
                    IeE_HICH_Information lIeE_HICH_Information = new IeE_HICH_Information();
                    lIeE_HICH_Information.Decode(frame, cursor, context);
                    Optionale_HICH_Information = lIeE_HICH_Information;
                }
                if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3)) 
                {
                    Tage_RGCH_Info lTage_RGCH_Info = new Tage_RGCH_Info();
                    lTage_RGCH_Info.Decode(frame, cursor, context);
                    Optionale_RGCH_Info = lTage_RGCH_Info;
                }
	    }
        /// <summary>
	    /// Equivalent to explicit choice tag
	    /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class Tage_RGCH_Info
        {
            public Tage_RGCH_Info()
            {
            }
            public byte _choice_2 { get; internal set; }
            public IeE_RGCH_Information Optionale_RGCH_Information { get; internal set; }
            public TagreleaseIndicator OptionalreleaseIndicator { get; internal set; }
            /// <summary>
            /// Called when decoding a choice value
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _choice_2 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                switch (_choice_2)
                {
                    case 0:
                        IeE_RGCH_Information lIeE_RGCH_Information = new IeE_RGCH_Information();
                        lIeE_RGCH_Information.Decode(frame, cursor, context);
                        Optionale_RGCH_Information = lIeE_RGCH_Information;
                    break;
                    case 1:
                        TagreleaseIndicator lTagreleaseIndicator = new TagreleaseIndicator();
                        lTagreleaseIndicator.Decode(frame, cursor, context);
                        OptionalreleaseIndicator = lTagreleaseIndicator;
                    break;
                }
            }
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable()]
            public class TagreleaseIndicator
            {
                public TagreleaseIndicator()
                {
                }
                /// <summary>
                /// Called when decoding a null value
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }
        }
    }
}
