using System;
using System.Workflow.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;



// <summary>
//   Represents the L3 Message IE IePDSCH-SHO-DCH-Info.
// </summary>
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePDSCH_SHO_DCH_Info
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags{get; internal set;}
        public IeDSCH_RadioLinkIdentifier dsch_RadioLinkIdentifier{get; internal set;}
        public IeRL_IdentifierList Optionalrl_IdentifierList{get; internal set;}
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap ie = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                ie.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlags = ie;
            }
            {
                IeDSCH_RadioLinkIdentifier ie = new IeDSCH_RadioLinkIdentifier();
                ie.Decode(frame, cursor, context);
                this.dsch_RadioLinkIdentifier = ie;
            }
            if ( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) )
            {
                IeRL_IdentifierList ie = new IeRL_IdentifierList();
                ie.Decode(frame, cursor, context);
                this.Optionalrl_IdentifierList = ie;
            }
        }
    }
}
