using System;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMsrPosition_Req_Extension_Element
    {
        public IeMsrPosition_Req_Extension_Element() {}

        public byte bOpt { get; internal set; }
        
        public IeAsn1OpenType Optionalextension { get; internal set; }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte bOpt)
        {
            ///*******[Debug info]*******
            //ElemName :bOpt
            //ParentTypeName :IeMsrPosition_Req_Extension_Element
            this.bOpt = (byte)bOpt; //bOpt            
            
            if (this.bOpt == 1) //Optional extension
            {
                IeAsn1OpenType _extension = new IeAsn1OpenType();
                _extension.Decode(frame, cursor, context);
                this.Optionalextension = _extension; //extension
            }
        }

    }
}
