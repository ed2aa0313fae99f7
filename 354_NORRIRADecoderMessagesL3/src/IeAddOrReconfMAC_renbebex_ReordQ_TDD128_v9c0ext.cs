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
    /// This is the C# class for the IE IeAddOrReconfMAC_renbebex_ReordQ_TDD128_v9c0ext
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeAddOrReconfMAC_renbebex_ReordQ_TDD128_v9c0ext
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
	    /// Gets Optionalmac_renbebex_AddReconfQueue_List
	    /// </summary> 
        public IeMAC_renbebex_AddReconfReordQ_List_TDD128_v9c0ext Optionalmac_renbebex_AddReconfQueue_List { get; internal set; }
        /// <summary> 
	    ///  Method Decode for IeAddOrReconfMAC_renbebex_ReordQ_TDD128_v9c0ext
	    /// </summary>
	    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	    {
	            IeAsn1OptionalBitmap lIeAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
                lIeAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlags = lIeAsn1OptionalBitmap;

                if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) 
                {
                    IeMAC_renbebex_AddReconfReordQ_List_TDD128_v9c0ext lIeMAC_renbebex_AddReconfReordQ_List_TDD128_v9c0ext = new IeMAC_renbebex_AddReconfReordQ_List_TDD128_v9c0ext();
                    lIeMAC_renbebex_AddReconfReordQ_List_TDD128_v9c0ext.Decode(frame, cursor, context);
                    Optionalmac_renbebex_AddReconfQueue_List = lIeMAC_renbebex_AddReconfReordQ_List_TDD128_v9c0ext;
                }
	    }
    }
}
