using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePELVAVEL_ParametersPerPLMN
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeDomainSpecificPELVAVEL_Parameters OptionaldomainSpecificPELVAVEL_Parameters { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var OptionaldomainSpecificPELVAVEL_Parameters = new IeDomainSpecificPELVAVEL_Parameters();
                OptionaldomainSpecificPELVAVEL_Parameters.Decode(frame, cursor, context);
                this.OptionaldomainSpecificPELVAVEL_Parameters = OptionaldomainSpecificPELVAVEL_Parameters;
            } // End of optional presence check
        }
    }
}
