#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.Decoder.Framework;
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using System.CodeDom.Compiler;
    
    /// <summary>
    /// Generated based on 3GPP TS 25.331 V12.2.0 (2014-12) protocol specification.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeTGPS_ConfigurationParams
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public TGMP tgmp { get; internal set; }
        public IeTGPRC tgprc { get; internal set; }
        public IeTGSN tgsn { get; internal set; }
        public IeTGL tgl1 { get; internal set; }
        public IeTGL Optionaltgl2 { get; internal set; }
        public IeTGD tgd { get; internal set; }
        public IeTGPL tgpl1 { get; internal set; }
        public IeTGPL Optionaldummy { get; internal set; }
        public RPP rpp { get; internal set; }
        public ITP itp { get; internal set; }
        public IeUL_DL_Mode ul_DL_Mode { get; internal set; }
        public DL_FrameType dl_FrameType { get; internal set; }
        public IeDeltaSIR deltaSIR1 { get; internal set; }
        public IeDeltaSIR deltaSIRAfter1 { get; internal set; }
        public IeDeltaSIR OptionaldeltaSIR2 { get; internal set; }
        public IeDeltaSIR OptionaldeltaSIRAfter2 { get; internal set; }
        public IeNidentifyAbort OptionalnidentifyAbort { get; internal set; }
        public IeTreconfirmAbort OptionaltreconfirmAbort { get; internal set; }

        // 10.3.8.36
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 6);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            int _tgmp = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.tgmp = (TGMP)_tgmp;
            IeTGPRC tgprc = new IeTGPRC();
            tgprc.Decode(frame, cursor, context);
            this.tgprc = tgprc;
            IeTGSN tgsn = new IeTGSN();
            tgsn.Decode(frame, cursor, context);
            this.tgsn = tgsn;
            IeTGL tgl1 = new IeTGL();
            tgl1.Decode(frame, cursor, context);
            this.tgl1 = tgl1;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeTGL optionaltgl2 = new IeTGL();
                optionaltgl2.Decode(frame, cursor, context);
                this.Optionaltgl2 = optionaltgl2;
            }
            IeTGD tgd = new IeTGD();
            tgd.Decode(frame, cursor, context);
            this.tgd = tgd;
            IeTGPL tgpl1 = new IeTGPL();
            tgpl1.Decode(frame, cursor, context);
            this.tgpl1 = tgpl1;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeTGPL optionaldummy = new IeTGPL();
                optionaldummy.Decode(frame, cursor, context);
                this.Optionaldummy = optionaldummy;
            }
            int _rpp = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.rpp = (RPP)_rpp;
            int _itp = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.itp = (ITP)_itp;
            IeUL_DL_Mode ul_DL_Mode = new IeUL_DL_Mode();
            ul_DL_Mode.Decode(frame, cursor, context);
            this.ul_DL_Mode = ul_DL_Mode;
            int _dl_FrameType = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.dl_FrameType = (DL_FrameType)_dl_FrameType;
            IeDeltaSIR deltaSIR1 = new IeDeltaSIR();
            deltaSIR1.Decode(frame, cursor, context);
            this.deltaSIR1 = deltaSIR1;
            IeDeltaSIR deltaSIRAfter1 = new IeDeltaSIR();
            deltaSIRAfter1.Decode(frame, cursor, context);
            this.deltaSIRAfter1 = deltaSIRAfter1;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeDeltaSIR optionaldeltaSIR2 = new IeDeltaSIR();
                optionaldeltaSIR2.Decode(frame, cursor, context);
                this.OptionaldeltaSIR2 = optionaldeltaSIR2;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeDeltaSIR optionaldeltaSIRAfter2 = new IeDeltaSIR();
                optionaldeltaSIRAfter2.Decode(frame, cursor, context);
                this.OptionaldeltaSIRAfter2 = optionaldeltaSIRAfter2;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                IeNidentifyAbort optionalnidentifyAbort = new IeNidentifyAbort();
                optionalnidentifyAbort.Decode(frame, cursor, context);
                this.OptionalnidentifyAbort = optionalnidentifyAbort;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                IeTreconfirmAbort optionaltreconfirmAbort = new IeTreconfirmAbort();
                optionaltreconfirmAbort.Decode(frame, cursor, context);
                this.OptionaltreconfirmAbort = optionaltreconfirmAbort;
            }
        }
    }
}
#pragma warning restore 1591
