using System;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRel98_MsrPosition_Req_Extension
    {
        public IeRel98_MsrPosition_Req_Extension() {}

        public byte bExtBit { get; internal set; }
        public byte bOpt_Rel98_Ext_ExpOTD { get; internal set; }
        
        public IeRel98_Ext_ExpOTD OptionalRel98_Ext_ExpOTD { get; internal set; }
        
        public IeAsn1OpenTypeExt Optionalextension { get; internal set; }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ///*******[Debug info]*******
            //ElemName :bExtBit
            //ParentTypeName :IeRel98_MsrPosition_Req_Extension
            this.bExtBit = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); //bExtBit

            ///*******[Debug info]*******
            //ElemName :bOpt_Rel98_Ext_ExpOTD
            //ParentTypeName :IeRel98_MsrPosition_Req_Extension
            this.bOpt_Rel98_Ext_ExpOTD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); //bOpt_Rel98_Ext_ExpOTD

            if (this.bOpt_Rel98_Ext_ExpOTD == 1) //Optional Rel98_Ext_ExpOTD
            {
                IeRel98_Ext_ExpOTD _Rel98_Ext_ExpOTD = new IeRel98_Ext_ExpOTD();
                _Rel98_Ext_ExpOTD.Decode(frame, cursor, context);
                this.OptionalRel98_Ext_ExpOTD = _Rel98_Ext_ExpOTD; //Rel98_Ext_ExpOTD
            }

            if (this.bExtBit == 1) //Optional extension
            {
                IeAsn1OpenTypeExt _extension = new IeAsn1OpenTypeExt();
                _extension.Decode(frame, cursor, context);
                this.Optionalextension = _extension; //extension
            }
        }

    }
}
