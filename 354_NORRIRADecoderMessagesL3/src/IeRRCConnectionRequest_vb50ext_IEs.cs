namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using System;
    /// <summary> IE RRCConnectionRequest_vb50ext_IEs &lt;br&gt; 3GPP TS 25.331 11.16.0  10.2.46c </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
    [Serializable()] 
    public class IeRRCConnectionRequest_vb50ext_IEs 
    {
        /// <summary> IE OptionalBitmap </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { 
            get;
            internal set;
        }

        /// <summary> IE measuredResultsOnRACH_EUTRAFreq &lt;br&gt; Optional: present if BitmapOfOptionalFlags.IsBitFlagSet(0) == true</summary>
        public IeMeasuredResultsOnRACH_EUTRAFreq OptionalmeasuredResultsOnRACHEUTRAFreq { 
            get;
            internal set;
        }

        /// <summary> Decode </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // ASN.1 optional bitmap is 1 bit long.
            var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            // Decoding of optional element measuredResultsOnRACH_EUTRAFreq
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var optionalmeasuredResultsOnRACHEUTRAFreq = new IeMeasuredResultsOnRACH_EUTRAFreq();
                optionalmeasuredResultsOnRACHEUTRAFreq.Decode(frame, cursor, context);
                OptionalmeasuredResultsOnRACHEUTRAFreq = optionalmeasuredResultsOnRACHEUTRAFreq;
            }
        }
    }
}
