using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// UE-RadioAccessCapability-v920ext SEQUENCE
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    
    public class IeUE_RadioAccessCapability_v920ext
    {

        #region Encoded Fields (in order)
        /// <summary>
        /// Optional Flags bitmap
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        /// <summary>
        /// OPTIONAL
        /// </summary>
        public IeDummyIE OptionalsupportOfenhancedTS0 { get; internal set; }
        #endregion


        #region Decoder
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            //IeAsn1OptionalBitmap
            var localBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            localBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = localBitmapOfOptionalFlags;

            //IeDummyIE
            //Check Asn1 bitmap to see if optional field is present
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var localOptionalsupportOfenhancedTS0 = new IeDummyIE();
                localOptionalsupportOfenhancedTS0.Decode(frame, cursor, context);
                OptionalsupportOfenhancedTS0 = localOptionalsupportOfenhancedTS0;
            }


	    }
	    #endregion
    }
}
