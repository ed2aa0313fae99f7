using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTGPS_ConfigurationParams_r10
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public TGMP_r8 tgmp { get; internal set; }

        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalfreqSpecificCompressedMode { get; internal set; }

        public IeTGPRC tgprc { get; internal set; }

        public IeTGSN tgsn { get; internal set; }

        public IeTGL tgl1 { get; internal set; }

        public IeTGL Optionaltgl2 { get; internal set; }

        public IeTGD tgd { get; internal set; }

        public IeTGPL tgpl1 { get; internal set; }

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

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmap = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            bitmap.Decode(frame, cursor, context, 6);
            this.BitmapOfOptionalFlags = bitmap;
            this.tgmp = (TGMP_r8)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE compressedMode = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                compressedMode.Decode(frame, cursor, context);
                this.OptionalfreqSpecificCompressedMode = compressedMode;
            }
            IeTGPRC repetitionCount = new IeTGPRC();
            repetitionCount.Decode(frame, cursor, context);
            this.tgprc = repetitionCount;
            IeTGSN startSlot = new IeTGSN();
            startSlot.Decode(frame, cursor, context);
            this.tgsn = startSlot;
            IeTGL firstLength = new IeTGL();
            firstLength.Decode(frame, cursor, context);
            this.tgl1 = firstLength;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeTGL secondLength = new IeTGL();
                secondLength.Decode(frame, cursor, context);
                this.Optionaltgl2 = secondLength;
            }
            IeTGD distance = new IeTGD();
            distance.Decode(frame, cursor, context);
            this.tgd = distance;
            IeTGPL patternLength = new IeTGPL();
            patternLength.Decode(frame, cursor, context);
            this.tgpl1 = patternLength;
            this.rpp = (RPP)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.itp = (ITP)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            IeUL_DL_Mode mode = new IeUL_DL_Mode();
            mode.Decode(frame, cursor, context);
            this.ul_DL_Mode = mode;
            this.dl_FrameType = (DL_FrameType)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            IeDeltaSIR firstDeltaSir = new IeDeltaSIR();
            firstDeltaSir.Decode(frame, cursor, context);
            this.deltaSIR1 = firstDeltaSir;
            IeDeltaSIR firstDeltaSirAfter = new IeDeltaSIR();
            firstDeltaSirAfter.Decode(frame, cursor, context);
            this.deltaSIRAfter1 = firstDeltaSirAfter;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeDeltaSIR secondDeltaSir = new IeDeltaSIR();
                secondDeltaSir.Decode(frame, cursor, context);
                this.OptionaldeltaSIR2 = secondDeltaSir;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeDeltaSIR secondDeltaSirAfter = new IeDeltaSIR();
                secondDeltaSirAfter.Decode(frame, cursor, context);
                this.OptionaldeltaSIRAfter2 = secondDeltaSirAfter;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                IeNidentifyAbort identifyAbort = new IeNidentifyAbort();
                identifyAbort.Decode(frame, cursor, context);
                this.OptionalnidentifyAbort = identifyAbort;
            }
            if (!this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
                return;
            IeTreconfirmAbort reconfirmAbort = new IeTreconfirmAbort();
            reconfirmAbort.Decode(frame, cursor, context);
            this.OptionaltreconfirmAbort = reconfirmAbort;
        }
    }
}
