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
    /// This is the C# class for the IE IeNewInterFreqCellSI_RSCP_LCR_r4
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeNewInterFreqCellSI_RSCP_LCR_r4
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
	    /// Gets OptionalinterFreqCellID
	    /// </summary> 
        public IeInterFreqCellID OptionalinterFreqCellID { get; internal set; }
        /// <summary>
	    /// Gets OptionalfrequencyInfo
	    /// </summary> 
        public IeFrequencyInfo OptionalfrequencyInfo { get; internal set; }
        /// <summary>
	    /// Gets cellInfo
	    /// </summary> 
        public IeCellInfoSI_RSCP_LCR_r4 cellInfo { get; internal set; }
        /// <summary> 
	    ///  Method Decode for IeNewInterFreqCellSI_RSCP_LCR_r4
	    /// </summary>
	    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	    {
	            IeAsn1OptionalBitmap lIeAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
                lIeAsn1OptionalBitmap.Decode(frame, cursor, context, 2);
                BitmapOfOptionalFlags = lIeAsn1OptionalBitmap;
                if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) 
                {
                    IeInterFreqCellID lIeInterFreqCellID = new IeInterFreqCellID();
                    lIeInterFreqCellID.Decode(frame, cursor, context);
                    OptionalinterFreqCellID = lIeInterFreqCellID;
                }
                if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) 
                {
                    IeFrequencyInfo lIeFrequencyInfo = new IeFrequencyInfo();
                    lIeFrequencyInfo.Decode(frame, cursor, context);
                    OptionalfrequencyInfo = lIeFrequencyInfo;
                }
                IeCellInfoSI_RSCP_LCR_r4 lIeCellInfoSI_RSCP_LCR_r4 = new IeCellInfoSI_RSCP_LCR_r4();
                lIeCellInfoSI_RSCP_LCR_r4.Decode(frame, cursor, context);
                cellInfo = lIeCellInfoSI_RSCP_LCR_r4;
	    }
    }
}
