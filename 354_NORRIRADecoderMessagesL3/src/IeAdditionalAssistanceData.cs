using System;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeAdditionalAssistanceData
    {
        public IeAdditionalAssistanceData() {}

        public byte bExtBit { get; internal set; }
        public byte bOpt_gpsAssistanceData { get; internal set; }
        public byte bOpt_extensionContainer { get; internal set; }
        
        public IeGPSAssistanceData OptionalgpsAssistanceData { get; internal set; }
        
        public IeExtensionContainer OptionalextensionContainer { get; internal set; }
        
        public IeAsn1OpenTypeExt Optionalextension { get; internal set; }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ///*******[Debug info]*******
            //ElemName :bExtBit
            //ParentTypeName :IeAdditionalAssistanceData
            this.bExtBit = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); //bExtBit

            ///*******[Debug info]*******
            //ElemName :bOpt_gpsAssistanceData
            //ParentTypeName :IeAdditionalAssistanceData
            this.bOpt_gpsAssistanceData = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); //bOpt_gpsAssistanceData

            ///*******[Debug info]*******
            //ElemName :bOpt_extensionContainer
            //ParentTypeName :IeAdditionalAssistanceData
            this.bOpt_extensionContainer = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); //bOpt_extensionContainer

            if (this.bOpt_gpsAssistanceData == 1) //Optional gpsAssistanceData
            {
                IeGPSAssistanceData _gpsAssistanceData = new IeGPSAssistanceData();
                _gpsAssistanceData.Decode(frame, cursor, context);
                this.OptionalgpsAssistanceData = _gpsAssistanceData; //gpsAssistanceData
            }

            if (this.bOpt_extensionContainer == 1) //Optional extensionContainer
            {
                IeExtensionContainer _extensionContainer = new IeExtensionContainer();
                _extensionContainer.Decode(frame, cursor, context);
                this.OptionalextensionContainer = _extensionContainer; //extensionContainer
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
