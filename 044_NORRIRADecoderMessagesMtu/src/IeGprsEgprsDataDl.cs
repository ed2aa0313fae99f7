using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Mtu
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeGprsEgprsDataDl
    {
        private Byte _Pdch_Own_Data_DL;
        public Byte Pdch_Own_Data_DL
        {
            get { return _Pdch_Own_Data_DL; }
            internal set { _Pdch_Own_Data_DL = value; }
        }
        
        private Byte _Pdch_Other_Data_DL;
        public Byte Pdch_Other_Data_DL
        {
            get { return _Pdch_Other_Data_DL; }
            internal set { _Pdch_Other_Data_DL = value; }
        }

        private Byte _Pdch_Control_Data_DL;
        public Byte Pdch_Control_Data_DL
        {
            get { return _Pdch_Control_Data_DL; }
            internal set { _Pdch_Control_Data_DL = value; }
        }

        private Byte _cs1_UsageOwn_dl;
        public Byte cs1_UsageOwn_dl
        {
            get { return _cs1_UsageOwn_dl; }
            internal set { _cs1_UsageOwn_dl = value; }
        }

        private Byte _cs2_UsageOwn_dl;
        public Byte cs2_UsageOwn_dl
        {
            get { return _cs2_UsageOwn_dl; }
            internal set { _cs2_UsageOwn_dl = value; }
        }

        private Byte _cs3_UsageOwn_dl;
        public Byte cs3_UsageOwn_dl
        {
            get { return _cs3_UsageOwn_dl; }
            internal set { _cs3_UsageOwn_dl = value; }
        }

        private Byte _cs4_UsageOwn_dl;
        public Byte cs4_UsageOwn_dl
        {
            get { return _cs4_UsageOwn_dl; }
            internal set { _cs4_UsageOwn_dl = value; }
        }

        private Byte _mcs1_UsageOwn_dl;
        public Byte mcs1_UsageOwn_dl
        {
            get { return _mcs1_UsageOwn_dl; }
            internal set { _mcs1_UsageOwn_dl = value; }
        }

        private Byte _mcs2_UsageOwn_dl;
        public Byte mcs2_UsageOwn_dl
        {
            get { return _mcs2_UsageOwn_dl; }
            internal set { _mcs2_UsageOwn_dl = value; }
        }

        private Byte _mcs3_UsageOwn_dl;
        public Byte mcs3_UsageOwn_dl
        {
            get { return _mcs3_UsageOwn_dl; }
            internal set { _mcs3_UsageOwn_dl = value; }
        }

        private Byte _mcs4_UsageOwn_dl;
        public Byte mcs4_UsageOwn_dl
        {
            get { return _mcs4_UsageOwn_dl; }
            internal set { _mcs4_UsageOwn_dl = value; }
        }

        private Byte _mcs5_UsageOwn_dl;
        public Byte mcs5_UsageOwn_dl
        {
            get { return _mcs5_UsageOwn_dl; }
            internal set { _mcs5_UsageOwn_dl = value; }
        }

        private Byte _mcs6_UsageOwn_dl;
        public Byte mcs6_UsageOwn_dl
        {
            get { return _mcs6_UsageOwn_dl; }
            internal set { _mcs6_UsageOwn_dl = value; }
        }

        private Byte _mcs7_UsageOwn_dl;
        public Byte mcs7_UsageOwn_dl
        {
            get { return _mcs7_UsageOwn_dl; }
            internal set { _mcs7_UsageOwn_dl = value; }
        }

        private Byte _mcs8_UsageOwn_dl;
        public Byte mcs8_UsageOwn_dl
        {
            get { return _mcs8_UsageOwn_dl; }
            internal set { _mcs8_UsageOwn_dl = value; }
        }

        private Byte _mcs9_UsageOwn_dl;
        public Byte mcs9_UsageOwn_dl
        {
            get { return _mcs9_UsageOwn_dl; }
            internal set { _mcs9_UsageOwn_dl = value; }
        }

        private Byte _BlocksPerTs_UsageOwn_dl;
        public Byte BlocksPerTs_UsageOwn_dl
        {
            get { return _BlocksPerTs_UsageOwn_dl; }
            internal set { _BlocksPerTs_UsageOwn_dl = value; }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.Pdch_Own_Data_DL = Convert.ToByte(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            this.Pdch_Other_Data_DL = Convert.ToByte(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            this.Pdch_Control_Data_DL = Convert.ToByte(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            this.cs1_UsageOwn_dl = Convert.ToByte(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            this.cs2_UsageOwn_dl = Convert.ToByte(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            this.cs3_UsageOwn_dl = Convert.ToByte(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            this.cs4_UsageOwn_dl = Convert.ToByte(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            this.mcs1_UsageOwn_dl = Convert.ToByte(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            this.mcs2_UsageOwn_dl = Convert.ToByte(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            this.mcs3_UsageOwn_dl = Convert.ToByte(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            this.mcs4_UsageOwn_dl = Convert.ToByte(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            this.mcs5_UsageOwn_dl = Convert.ToByte(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            this.mcs6_UsageOwn_dl = Convert.ToByte(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            this.mcs7_UsageOwn_dl = Convert.ToByte(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            this.mcs8_UsageOwn_dl = Convert.ToByte(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            this.mcs9_UsageOwn_dl = Convert.ToByte(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            this.BlocksPerTs_UsageOwn_dl = Convert.ToByte(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
        }

        public IeGprsEgprsDataDl()
        {

        }
    }
}
