using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeFingerInfoTA_Path
    {
        private System.Int32 _PathEnr;
        private System.UInt32 _PnPosPath;
        private System.UInt16 _P_CpichPsc;
        private System.Byte _S_CpichSsc;
        private System.Byte _FingChanCode_Idx;
        private System.Byte _Fing_Ind;
        public System.Int32 PathEnr
        {
            get { return _PathEnr; }
            internal set { _PathEnr = value; }
        }
        
        public System.UInt32 PnPosPath
        {
            get { return _PnPosPath; }
            internal set { _PnPosPath = value; }
        }
        
        public System.UInt16 P_CpichPsc
        {
            get { return _P_CpichPsc; }
            internal set { _P_CpichPsc = value; }
        }
        
        public System.Byte S_CpichSsc
        {
            get { return _S_CpichSsc; }
            internal set { _S_CpichSsc = value; }
        }
        
        public System.Byte FingChanCode_Idx
        {
            get { return _FingChanCode_Idx; }
            internal set { _FingChanCode_Idx = value; }
        }
        
        public System.Byte Fing_Ind
        {
            get { return _Fing_Ind; }
            internal set { _Fing_Ind = value; }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context,  uint Ec,uint EcIo)
        {
            this.PathEnr = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            this.PathEnr = DecibelConverter.ConvertSearchEnergyToDecibelx100(this.PathEnr, EcIo, Ec);
            this.PnPosPath = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.P_CpichPsc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (this.P_CpichPsc < 0 || this.P_CpichPsc > 511)
            {
                context.AddRangeFaultWarning("P_CpichPsc", (object)this.P_CpichPsc, "", cursor.BitPosition - (16), cursor.BitPosition - (1));
            }
            cursor.BitPosition += 8;
            this.S_CpichSsc = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.S_CpichSsc < 0 || this.S_CpichSsc > 15)
            {
                context.AddRangeFaultWarning("S_CpichSsc", (object)this.S_CpichSsc, "", cursor.BitPosition - (8), cursor.BitPosition - (1));
            }
            this.FingChanCode_Idx = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Fing_Ind = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
