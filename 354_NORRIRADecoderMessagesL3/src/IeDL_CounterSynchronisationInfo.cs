using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    //AsnRef: TS36.331 10.2.2

    /// <summary>
    /// Class representing the Information Element 'DL-CounterSynchronisationInfo'. 
    /// Provides configuration information for dl counter synchronistation
    /// 
    /// Source specification:  TS36.331 10.2.2
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_CounterSynchronisationInfo
    {

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeRB_WithPDCP_InfoList OptionalrB_WithPDCP_InfoList { get; internal set; }

      //AsnRef:   Optional IE present if No Aliasing: MOP/P0/MS/N alation: None Optional si sequence Directly accessible
        /// <summary>
        /// Decodes information element from a stream of unaligned bits.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            // Optional flag bitmap (NOT ASN!)
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;


            // 1 optional field
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                //DEC: RRC26.331 F/0/_/-- D6:OctetStringValue:rB-WithPDCP-InfoList
                IeRB_WithPDCP_InfoList rBWithPDCPInfoList;
                rBWithPDCPInfoList = new IeRB_WithPDCP_InfoList();
                rBWithPDCPInfoList.Decode(frame, cursor, context);
                OptionalrB_WithPDCP_InfoList = rBWithPDCPInfoList;
            }
        }
    }
}
