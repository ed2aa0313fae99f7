namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using NORRIRA.Decoder.Framework;
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IesaicParameters
    {
        private ushort preMimoCompleteSnrIter0;
        private ushort postMimoCompleteSnrIter0;
        private ushort preMimoCompleteSvanrIter1;
        private ushort postMimoCompleteSvanrIter1;
        private byte saturationInMimoWeightCalculation;
        private byte saturationInRnn;
        private byte saturationInWhitening;
        private byte miscESaicSensitivityFlag;
        private byte sensitivityFlag;
        private byte preSnrDetectFlag;
        private byte unusedFirst;
        private byte eSaicEnabledFlag;
        private byte saicEnabledFlag;
        private byte unusedSecond;
        private byte eSaicCirRef;
        private byte correlationPeak;
        private byte eSaicTiming;
        private byte mupAckNack;
        private byte dtxDetectedFlag;
        private byte eSaicIirFlushedFlag;
        private byte eSaicIirDisabledFlag;
        private byte eSaicSensitivityFlag;
        private byte correlationCirRef;
        private byte iteration1InputMlseEnabled;
        private byte iteration2InputMlseEnabled;
        private ushort reservedValue;

        public ushort pre_mimo_complete_snr_iter0
        {
            get => 
                this.preMimoCompleteSnrIter0;
            internal set => 
                this.preMimoCompleteSnrIter0 = value;
        }

        public ushort post_mimo_complete_snr_iter0
        {
            get => 
                this.postMimoCompleteSnrIter0;
            internal set => 
                this.postMimoCompleteSnrIter0 = value;
        }

        public ushort pre_mimo_complete_svanr_iter1
        {
            get => 
                this.preMimoCompleteSvanrIter1;
            internal set => 
                this.preMimoCompleteSvanrIter1 = value;
        }

        public ushort post_mimo_complete_svanr_iter1
        {
            get => 
                this.postMimoCompleteSvanrIter1;
            internal set => 
                this.postMimoCompleteSvanrIter1 = value;
        }

        public byte SaturationInMIMO_weightCalculation
        {
            get => 
                this.saturationInMimoWeightCalculation;
            internal set => 
                this.saturationInMimoWeightCalculation = value;
        }

        public byte SaturationInRnn
        {
            get => 
                this.saturationInRnn;
            internal set => 
                this.saturationInRnn = value;
        }

        public byte SaturationInWhitening
        {
            get => 
                this.saturationInWhitening;
            internal set => 
                this.saturationInWhitening = value;
        }

        public byte Misc_eSAIC_sensitivityFlag
        {
            get => 
                this.miscESaicSensitivityFlag;
            internal set => 
                this.miscESaicSensitivityFlag = value;
        }

        public byte SensitivityFlag
        {
            get => 
                this.sensitivityFlag;
            internal set => 
                this.sensitivityFlag = value;
        }

        public byte PreSNR_detectFlag
        {
            get => 
                this.preSnrDetectFlag;
            internal set => 
                this.preSnrDetectFlag = value;
        }

        public byte unused1
        {
            get => 
                this.unusedFirst;
            internal set => 
                this.unusedFirst = value;
        }

        public byte eSAIC_enabledFlag
        {
            get => 
                this.eSaicEnabledFlag;
            internal set => 
                this.eSaicEnabledFlag = value;
        }

        public byte SAIC_enabledFlag
        {
            get => 
                this.saicEnabledFlag;
            internal set => 
                this.saicEnabledFlag = value;
        }

        public byte unused2
        {
            get => 
                this.unusedSecond;
            internal set => 
                this.unusedSecond = value;
        }

        public byte eSAIC_cirRef
        {
            get => 
                this.eSaicCirRef;
            internal set => 
                this.eSaicCirRef = value;
        }

        public byte CorrelationPeak
        {
            get => 
                this.correlationPeak;
            internal set => 
                this.correlationPeak = value;
        }

        public byte eSAIC_timing
        {
            get => 
                this.eSaicTiming;
            internal set => 
                this.eSaicTiming = value;
        }

        public byte MUP_AckNack
        {
            get => 
                this.mupAckNack;
            internal set => 
                this.mupAckNack = value;
        }

        public byte DTXDetectedFlag
        {
            get => 
                this.dtxDetectedFlag;
            internal set => 
                this.dtxDetectedFlag = value;
        }

        public byte eSAIC_IIRflushedFlag
        {
            get => 
                this.eSaicIirFlushedFlag;
            internal set => 
                this.eSaicIirFlushedFlag = value;
        }

        public byte eSAIC_IIRdisabledFlag
        {
            get => 
                this.eSaicIirDisabledFlag;
            internal set => 
                this.eSaicIirDisabledFlag = value;
        }

        public byte eSAIC_sensitivityFlag
        {
            get => 
                this.eSaicSensitivityFlag;
            internal set => 
                this.eSaicSensitivityFlag = value;
        }

        public byte CorrelationCirRef
        {
            get => 
                this.correlationCirRef;
            internal set => 
                this.correlationCirRef = value;
        }

        public byte Iteration1InputMLSEenabled
        {
            get => 
                this.iteration1InputMlseEnabled;
            internal set => 
                this.iteration1InputMlseEnabled = value;
        }

        public byte Iteration2InputMLSEenabled
        {
            get => 
                this.iteration2InputMlseEnabled;
            internal set => 
                this.iteration2InputMlseEnabled = value;
        }

        public ushort reserved
        {
            get => 
                this.reservedValue;
            internal set => 
                this.reservedValue = value;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ushort num = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.pre_mimo_complete_snr_iter0 = num;
            ushort num2 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.post_mimo_complete_snr_iter0 = num2;
            ushort num3 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.pre_mimo_complete_svanr_iter1 = num3;
            ushort num4 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.post_mimo_complete_svanr_iter1 = num4;
            uint num5 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 0x10);
            byte[] bytes = new byte[2];
            bytes[0] = (byte) ((num5 >> 8) & 0xffL);
            bytes[1] = (byte) (num5 & ((long) 0xffL));
            Cursor start = new ReverseCursor(0x10, true);
            this.SaturationInMIMO_weightCalculation = (byte) DataBitConverter.ToUInt32BigEndian(bytes, start, 1);
            this.SaturationInRnn = (byte) DataBitConverter.ToUInt32BigEndian(bytes, start, 1);
            this.SaturationInWhitening = (byte) DataBitConverter.ToUInt32BigEndian(bytes, start, 1);
            this.Misc_eSAIC_sensitivityFlag = (byte) DataBitConverter.ToUInt32BigEndian(bytes, start, 2);
            this.SensitivityFlag = (byte) DataBitConverter.ToUInt32BigEndian(bytes, start, 1);
            this.PreSNR_detectFlag = (byte) DataBitConverter.ToUInt32BigEndian(bytes, start, 1);
            this.unused1 = (byte) DataBitConverter.ToUInt32BigEndian(bytes, start, 6);
            this.eSAIC_enabledFlag = (byte) DataBitConverter.ToUInt32BigEndian(bytes, start, 1);
            this.SAIC_enabledFlag = (byte) DataBitConverter.ToUInt32BigEndian(bytes, start, 1);
            this.unused2 = (byte) DataBitConverter.ToUInt32BigEndian(bytes, start, 1);
            uint num7 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 0x10);
            byte[] buffer2 = new byte[2];
            buffer2[0] = (byte) ((num7 >> 8) & 0xffL);
            buffer2[1] = (byte) (num7 & ((long) 0xffL));
            Cursor cursor3 = new ReverseCursor(0x10, true);
            this.eSAIC_cirRef = (byte) DataBitConverter.ToUInt32BigEndian(buffer2, cursor3, 4);
            this.CorrelationPeak = (byte) DataBitConverter.ToUInt32BigEndian(buffer2, cursor3, 4);
            this.eSAIC_timing = (byte) DataBitConverter.ToUInt32BigEndian(buffer2, cursor3, 4);
            this.MUP_AckNack = (byte) DataBitConverter.ToUInt32BigEndian(buffer2, cursor3, 4);
            uint num8 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 0x10);
            byte[] buffer3 = new byte[2];
            buffer3[0] = (byte) ((num8 >> 8) & 0xffL);
            buffer3[1] = (byte) (num8 & ((long) 0xffL));
            Cursor cursor4 = new ReverseCursor(0x10, true);
            this.DTXDetectedFlag = (byte) DataBitConverter.ToUInt32BigEndian(buffer3, cursor4, 1);
            this.eSAIC_IIRflushedFlag = (byte) DataBitConverter.ToUInt32BigEndian(buffer3, cursor4, 1);
            this.eSAIC_IIRdisabledFlag = (byte) DataBitConverter.ToUInt32BigEndian(buffer3, cursor4, 1);
            this.eSAIC_sensitivityFlag = (byte) DataBitConverter.ToUInt32BigEndian(buffer3, cursor4, 1);
            this.CorrelationCirRef = (byte) DataBitConverter.ToUInt32BigEndian(buffer3, cursor4, 4);
            this.Iteration1InputMLSEenabled = (byte) DataBitConverter.ToUInt32BigEndian(buffer3, cursor4, 4);
            this.Iteration2InputMLSEenabled = (byte) DataBitConverter.ToUInt32BigEndian(buffer3, cursor4, 4);
            ushort num9 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.reserved = num9;
        }
    }
}
