using System;
using System.Workflow.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;



// <summary>
//   Represents the L3 Message IE IeDomainSpecificPELVAVEL-Parameters.
// </summary>
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeDomainSpecificPELVAVEL_Parameters
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags{get; internal set;}
        public IePELVAVEL_Configuration Optionalcs_DomainSpecificPELVAVEL_Parameters{get; internal set;}
        public IePELVAVEL_Configuration Optionalps_DomainSpecificPELVAVEL_Parameters{get; internal set;}
        public IePELVAVEL_Configuration OptionalcommonPELVAVEL_Parameters{get; internal set;}
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap ie = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                ie.Decode(frame, cursor, context, 3);
                this.BitmapOfOptionalFlags = ie;
            }
            if ( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) )
            {
                IePELVAVEL_Configuration ie = new IePELVAVEL_Configuration();
                ie.Decode(frame, cursor, context);
                this.Optionalcs_DomainSpecificPELVAVEL_Parameters = ie;
            }
            if ( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1) )
            {
                IePELVAVEL_Configuration ie = new IePELVAVEL_Configuration();
                ie.Decode(frame, cursor, context);
                this.Optionalps_DomainSpecificPELVAVEL_Parameters = ie;
            }
            if ( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2) )
            {
                IePELVAVEL_Configuration ie = new IePELVAVEL_Configuration();
                ie.Decode(frame, cursor, context);
                this.OptionalcommonPELVAVEL_Parameters = ie;
            }
        }
    }
}
