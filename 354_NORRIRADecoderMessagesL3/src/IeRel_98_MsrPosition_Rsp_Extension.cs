using System;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRel_98_MsrPosition_Rsp_Extension
    {
        public IeRel_98_MsrPosition_Rsp_Extension() {}

        public byte bExtBit { get; internal set; }
        public byte bOpt_Otd_MeasureInfo_R98_Ext { get; internal set; }
        
        public IeOTD_MeasureInfo_R98_Ext OptionalOtd_MeasureInfo_R98_Ext { get; internal set; }
        
        public IeAsn1OpenTypeExt Optionalextension { get; internal set; }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ///*******[Debug info]*******
            //ElemName :bExtBit
            //ParentTypeName :IeRel_98_MsrPosition_Rsp_Extension
            this.bExtBit = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); //bExtBit

            ///*******[Debug info]*******
            //ElemName :bOpt_Otd_MeasureInfo_R98_Ext
            //ParentTypeName :IeRel_98_MsrPosition_Rsp_Extension
            this.bOpt_Otd_MeasureInfo_R98_Ext = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); //bOpt_Otd_MeasureInfo_R98_Ext

            if (this.bOpt_Otd_MeasureInfo_R98_Ext == 1) //Optional Otd_MeasureInfo_R98_Ext
            {
                IeOTD_MeasureInfo_R98_Ext _Otd_MeasureInfo_R98_Ext = new IeOTD_MeasureInfo_R98_Ext();
                _Otd_MeasureInfo_R98_Ext.Decode(frame, cursor, context);
                this.OptionalOtd_MeasureInfo_R98_Ext = _Otd_MeasureInfo_R98_Ext; //Otd_MeasureInfo_R98_Ext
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
