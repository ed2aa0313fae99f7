using System;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeExtensionContainer
    {
        public IeExtensionContainer() {}   

        public byte bOpt_privateExtensionList{ get; internal set; }
        public byte bOpt_pcs_Extensions{ get; internal set; }
        
        public IePrivateExtensionList OptionalprivateExtensionList{ get; internal set; }
        
        public IePCS_Extensions Optionalpcs_Extensions{ get; internal set; }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ///*******[Debug info]*******
            //ElemName :bOpt_privateExtensionList
            //ParentTypeName :IeExtensionContainer
            this.bOpt_privateExtensionList = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); //bOpt_privateExtensionList

            ///*******[Debug info]*******
            //ElemName :bOpt_pcs_Extensions
            //ParentTypeName :IeExtensionContainer
            this.bOpt_pcs_Extensions = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); //bOpt_pcs_Extensions
      
            if (this.bOpt_privateExtensionList == 1) //Optional privateExtensionList
            {
                IePrivateExtensionList _privateExtensionList = new IePrivateExtensionList();
                _privateExtensionList.Decode(frame, cursor, context);
                this.OptionalprivateExtensionList = _privateExtensionList; //privateExtensionList
            }

            if (this.bOpt_pcs_Extensions == 1) //Optional pcs_Extensions
            {
                IePCS_Extensions _pcs_Extensions = new IePCS_Extensions();
                _pcs_Extensions.Decode(frame, cursor, context);
                this.Optionalpcs_Extensions = _pcs_Extensions; //pcs_Extensions
            }
        }

    }
}
