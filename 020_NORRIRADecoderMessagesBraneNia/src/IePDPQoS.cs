namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    using bus = NORRIRA.Decoder.Messages.BraneNia;

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePDPQoS
    {
        private System.Byte fld_Length;
        private System.Byte fld_PDNIdentity;
        private System.Byte fld_BearerId;
        private System.Byte fld_EPSSQoSType;
        private System.Byte fld_PrecedenceClass;
        private System.Byte fld_DelayClass;
        private System.Byte fld_ReliabilityClass;
        private System.Byte fld_PeakThroughputClass;
        private System.Byte fld_MeanThroughputClass;
        private System.Byte fld_TrafficClass;
        private System.Byte fld_DeliveryOrder;
        private System.Byte fld_DeliveryErroneousSDU;
        private System.Byte fld_MaxSDUSize;
        private System.Byte fld_MaxBitrateDownlink;
        private System.Byte fld_ResidualBER;
        private System.Byte fld_SDUErrorRatio;
        private System.Byte fld_MaxBitrateUplink;
        private System.Byte fld_TransferDelay;
        private System.Byte fld_TrafficHandlingPriority;
        private System.Byte fld_GuaranteedBitrateUL;
        private System.Byte fld_GuaranteedBitrateDL;
        private System.Byte fld_SignallingIndication;
        private System.Byte fld_SourceStatisticsDescriptor;
        private System.Byte fld_ExtendedMaxBitRateUplink;
        private System.Byte fld_ExtendedMaxBitRateDownlink;
        private System.Byte fld_ExtendedGuaranteedBitRateUplink;
        private System.Byte fld_ExtendedGuaranteedBitRateDownlink;

        public System.Byte Length
        {
            get { return this.fld_Length; }
            internal set { this.fld_Length = value; }
        }

        public System.Byte PDNIdentity
        {
            get { return this.fld_PDNIdentity; }
            internal set { this.fld_PDNIdentity = value; }
        }

        public System.Byte BearerId
        {
            get { return this.fld_BearerId; }
            internal set { this.fld_BearerId = value; }
        }

        public System.Byte EPSSQoSType
        {
            get { return this.fld_EPSSQoSType; }
            internal set { this.fld_EPSSQoSType = value; }
        }

        public System.Byte PrecedenceClass
        {
            get { return this.fld_PrecedenceClass; }
            internal set { this.fld_PrecedenceClass = value; }
        }

        public System.Byte DelayClass
        {
            get { return this.fld_DelayClass; }
            internal set { this.fld_DelayClass = value; }
        }

        public System.Byte ReliabilityClass
        {
            get { return this.fld_ReliabilityClass; }
            internal set { this.fld_ReliabilityClass = value; }
        }

        public System.Byte PeakThroughputClass
        {
            get { return this.fld_PeakThroughputClass; }
            internal set { this.fld_PeakThroughputClass = value; }
        }

        public System.Byte MeanThroughputClass
        {
            get { return this.fld_MeanThroughputClass; }
            internal set { this.fld_MeanThroughputClass = value; }
        }

        public System.Byte TrafficClass
        {
            get { return this.fld_TrafficClass; }
            internal set { this.fld_TrafficClass = value; }
        }

        public System.Byte DeliveryOrder
        {
            get { return this.fld_DeliveryOrder; }
            internal set { this.fld_DeliveryOrder = value; }
        }

        public System.Byte DeliveryErroneousSDU
        {
            get { return this.fld_DeliveryErroneousSDU; }
            internal set { this.fld_DeliveryErroneousSDU = value; }
        }

        public System.Byte MaxSDUSize
        {
            get { return this.fld_MaxSDUSize; }
            internal set { this.fld_MaxSDUSize = value; }
        }

        public System.Byte MaxBitrateDownlink
        {
            get { return this.fld_MaxBitrateDownlink; }
            internal set { this.fld_MaxBitrateDownlink = value; }
        }

        public System.Byte ResidualBER
        {
            get { return this.fld_ResidualBER; }
            internal set { this.fld_ResidualBER = value; }
        }

        public System.Byte SDUErrorRatio
        {
            get { return this.fld_SDUErrorRatio; }
            internal set { this.fld_SDUErrorRatio = value; }
        }

        public System.Byte MaxBitrateUplink
        {
            get { return this.fld_MaxBitrateUplink; }
            internal set { this.fld_MaxBitrateUplink = value; }
        }

        public System.Byte TransferDelay
        {
            get { return this.fld_TransferDelay; }
            internal set { this.fld_TransferDelay = value; }
        }

        public System.Byte TrafficHandlingPriority
        {
            get { return this.fld_TrafficHandlingPriority; }
            internal set { this.fld_TrafficHandlingPriority = value; }
        }

        public System.Byte GuaranteedBitrateUL
        {
            get { return this.fld_GuaranteedBitrateUL; }
            internal set { this.fld_GuaranteedBitrateUL = value; }
        }

        public System.Byte GuaranteedBitrateDL
        {
            get { return this.fld_GuaranteedBitrateDL; }
            internal set { this.fld_GuaranteedBitrateDL = value; }
        }

        public System.Byte SignallingIndication
        {
            get { return this.fld_SignallingIndication; }
            internal set { this.fld_SignallingIndication = value; }
        }

        public System.Byte SourceStatisticsDescriptor
        {
            get { return this.fld_SourceStatisticsDescriptor; }
            internal set { this.fld_SourceStatisticsDescriptor = value; }
        }

        public System.Byte ExtendedMaxBitRateUplink
        {
            get { return this.fld_ExtendedMaxBitRateUplink; }
            internal set { this.fld_ExtendedMaxBitRateUplink = value; }
        }

        public System.Byte ExtendedMaxBitRateDownlink
        {
            get { return this.fld_ExtendedMaxBitRateDownlink; }
            internal set { this.fld_ExtendedMaxBitRateDownlink = value; }
        }

        public System.Byte ExtendedGuaranteedBitRateUplink
        {
            get { return this.fld_ExtendedGuaranteedBitRateUplink; }
            internal set { this.fld_ExtendedGuaranteedBitRateUplink = value; }
        }

        public System.Byte ExtendedGuaranteedBitRateDownlink
        {
            get { return this.fld_ExtendedGuaranteedBitRateDownlink; }
            internal set { this.fld_ExtendedGuaranteedBitRateDownlink = value; }
        }

        public void Decode(
            DataFrame frame,
            Cursor    cursor,
            DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            // Push the resulting bit limit
            cursor.PushBitLimit(Length * Constants.BitsPerByte);

            try
            {
                this.PDNIdentity = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                this.BearerId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                this.EPSSQoSType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                this.PrecedenceClass = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                this.DelayClass = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                this.ReliabilityClass = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                this.PeakThroughputClass = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                this.MeanThroughputClass = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                this.TrafficClass = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                this.DeliveryOrder = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                this.DeliveryErroneousSDU = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                this.MaxSDUSize = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                this.MaxBitrateDownlink = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                this.ResidualBER = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                this.SDUErrorRatio = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                this.MaxBitrateUplink = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                this.TransferDelay = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                this.TrafficHandlingPriority = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                this.GuaranteedBitrateUL = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                this.GuaranteedBitrateDL = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                this.SignallingIndication = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                this.SourceStatisticsDescriptor = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                this.ExtendedMaxBitRateUplink = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                this.ExtendedMaxBitRateDownlink = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                this.ExtendedGuaranteedBitRateUplink = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                this.ExtendedGuaranteedBitRateDownlink = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
            finally
            {
                // Pop the pushed bit limit
                cursor.PopBitLimit();
            }
        }
    }
}
