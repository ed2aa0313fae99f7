namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    /// <summary>
    /// Description: Information Element for the QoS .<para />
    /// Version: 10.9.0, Release Date: 2012-09-28<para />
    /// Document Name: 3GPP TS 24.301<para />
    /// Version: 10.5.0, Release Date: 2012-06-28<para />
    /// Chapter: 9.9.4.3, Page: 352<para />
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Reviewed. Suppression is OK here.")]
    public class IeEPSQoS
    {
        private TagQci optionalQci;
        /// <summary>
        /// Corresponds to the tag value of the Optional 'Qci' field of the Information Element 'Qci'. 
        /// </summary>
        /// <remarks>
        /// <para>Reference: 3GPP TS 24.301, chapter 9.9.4.3.</para>
        /// <para>Type: Class: TagQci. Value: Optional 'Qci' field. Unit: Byte. Min: 0. Max: 255.</para>
        /// <para>If null, the field was not included in the message or cannot be decoded.</para>
        /// </remarks>
        public TagQci OptionalQci
        {
            get { return this.optionalQci; }
            internal set { this.optionalQci = value; }
        }

        private byte? optionalRawMaximumBitRateForUplink;
        /// <summary>
        /// Corresponds to the value of the Optional 'Maximum bit rate for uplink' field of the Information Element 'Optional QoS'. 
        /// </summary>
        /// <remarks>
        /// <para>Reference: 3GPP TS 24.301, chapter 9.9.4.3.</para>
        /// <para>Type: Class: IeEPSQoS. Value: Optional 'Maximum bit rate for uplink' field. Unit: Byte. Min: 0. Max: 255.</para>
        /// <para>Format: xxxxxxxx.</para>
        /// <para>If null, the field was not included in the message or cannot be decoded.</para>
        /// </remarks>
        public byte? OptionalRawMaximumBitRateForUplink
        {
            get { return this.optionalRawMaximumBitRateForUplink; }
            internal set { this.optionalRawMaximumBitRateForUplink = value; }
        }

        private byte? optionalRawMaximumBitRateForDownlink;
        /// <summary>
        /// Corresponds to the value of the Optional 'Maximum bit rate for downlink' field of the Information Element 'Optional QoS'. 
        /// </summary>
        /// <remarks>
        /// <para>Reference: 3GPP TS 24.301, chapter 9.9.4.3.</para>
        /// <para>Type: Class: IeEPSQoS. Value: Optional 'Maximum bit rate for downlink' field. Unit: Byte. Min: 0. Max: 255.</para>
        /// <para>Format: xxxxxxxx.</para>
        /// <para>If null, the field was not included in the message or cannot be decoded.</para>
        /// </remarks>
        public byte? OptionalRawMaximumBitRateForDownlink
        {
            get { return this.optionalRawMaximumBitRateForDownlink; }
            internal set { this.optionalRawMaximumBitRateForDownlink = value; }
        }

        private byte? optionalRawGuaranteedBitRateForUplink;
        /// <summary>
        /// Corresponds to the value of the Optional 'Guaranteed bit rate for uplink' field of the Information Element 'Optional QoS'. 
        /// </summary>
        /// <remarks>
        /// <para>Reference: 3GPP TS 24.301, chapter 9.9.4.3.</para>
        /// <para>Type: Class: IeEPSQoS. Value: Optional 'Guaranteed bit rate for uplink' field. Unit: Byte. Min: 0. Max: 255.</para>
        /// <para>Format: xxxxxxxx.</para>
        /// <para>If null, the field was not included in the message or cannot be decoded.</para>
        /// </remarks>
        public byte? OptionalRawGuaranteedBitRateForUplink
        {
            get { return this.optionalRawGuaranteedBitRateForUplink; }
            internal set { this.optionalRawGuaranteedBitRateForUplink = value; }
        }

        private byte? optionalRawGuaranteedBitRateForDownlink;
        /// <summary>
        /// Corresponds to the value of the Optional 'Guaranteed bit rate for downlink' field of the Information Element 'Optional QoS'. 
        /// </summary>
        /// <remarks>
        /// <para>Reference: 3GPP TS 24.301, chapter 9.9.4.3.</para>
        /// <para>Type: Class: IeEPSQoS. Value: Optional 'Guaranteed bit rate for downlink' field. Unit: Byte. Min: 0. Max: 255.</para>
        /// <para>Format: xxxxxxxx.</para>
        /// <para>If null, the field was not included in the message or cannot be decoded.</para>
        /// </remarks>
        public byte? OptionalRawGuaranteedBitRateForDownlink
        {
            get { return this.optionalRawGuaranteedBitRateForDownlink; }
            internal set { this.optionalRawGuaranteedBitRateForDownlink = value; }
        }

        private byte? optionalRawMaximumBitRateForUplinkExtended;
        /// <summary>
        /// Corresponds to the value of the Optional 'Extended Maximum bit rate for uplink' field of the Information Element 'Optional QoS'. 
        /// </summary>
        /// <remarks>
        /// <para>Reference: 3GPP TS 24.301, chapter 9.9.4.3.</para>
        /// <para>Type: Class: IeEPSQoS. Value: Optional 'Extended Maximum bit rate for uplink' field. Unit: Byte. Min: 0. Max: 255.</para>
        /// <para>Format: xxxxxxxx.</para>
        /// <para>If null, the field was not included in the message or cannot be decoded.</para>
        /// </remarks>
        public byte? OptionalRawMaximumBitRateForUplink_extended
        {
            get { return this.optionalRawMaximumBitRateForUplinkExtended; }
            internal set { this.optionalRawMaximumBitRateForUplinkExtended = value; }
        }

        private byte? optionalRawMaximumBitRateForDownlinkExtended;
        /// <summary>
        /// Corresponds to the value of the Optional 'Extended Maximum bit rate for downlink' field of the Information Element 'Optional QoS'. 
        /// </summary>
        /// <remarks>
        /// <para>Reference: 3GPP TS 24.301, chapter 9.9.4.3.</para>
        /// <para>Type: Class: IeEPSQoS. Value: Optional 'Extended Maximum bit rate for downlink' field. Unit: Byte. Min: 0. Max: 255.</para>
        /// <para>Format: xxxxxxxx.</para>
        /// <para>If null, the field was not included in the message or cannot be decoded.</para>
        /// </remarks>
        public byte? OptionalRawMaximumBitRateForDownlink_extended
        {
            get { return this.optionalRawMaximumBitRateForDownlinkExtended; }
            internal set { this.optionalRawMaximumBitRateForDownlinkExtended = value; }
        }

        private byte? optionalRawGuaranteedBitRateForUplinkExtended;
        /// <summary>
        /// Corresponds to the value of the Optional 'Extended Guaranteed bit rate for uplink' field of the Information Element 'Optional QoS'. 
        /// </summary>
        /// <remarks>
        /// <para>Reference: 3GPP TS 24.301, chapter 9.9.4.3.</para>
        /// <para>Type: Class: IeEPSQoS. Value: Optional 'Extended Guaranteed bit rate for uplink' field. Unit: Byte. Min: 0. Max: 255.</para>
        /// <para>Format: xxxxxxxx.</para>
        /// <para>If null, the field was not included in the message or cannot be decoded.</para>
        /// </remarks>
        public byte? OptionalRawGuaranteedBitRateForUplink_extended
        {
            get { return this.optionalRawGuaranteedBitRateForUplinkExtended; }
            internal set { this.optionalRawGuaranteedBitRateForUplinkExtended = value; }
        }

        private byte? optionalRawGuaranteedBitRateForDownlinkExtended;
        /// <summary>
        /// Corresponds to the value of the Optional 'Extended guaranteed bit rate for downlink' field of the Information Element 'Optional QoS'. 
        /// </summary>
        /// <remarks>
        /// <para>Reference: 3GPP TS 24.301, chapter 9.9.4.3.</para>
        /// <para>Type: Class: IeEPSQoS. Value: Optional 'Extended guaranteed bit rate for downlink' field. Unit: Byte. Min: 0. Max: 255.</para>
        /// <para>Format: xxxxxxxx.</para>
        /// <para>If null, the field was not included in the message or cannot be decoded.</para>
        /// </remarks>
        public byte? OptionalRawGuaranteedBitRateForDownlink_extended
        {
            get { return this.optionalRawGuaranteedBitRateForDownlinkExtended; }
            internal set { this.optionalRawGuaranteedBitRateForDownlinkExtended = value; }
        }

        private byte? optionalRawMaximumBitRateForUplinkExtended2;
        /// <summary>
        /// Corresponds to the value of the Optional 'Extended-2 Maximum bit rate for uplink' field of the Information Element 'Optional QoS'. 
        /// </summary>
        /// <remarks>
        /// <para>Reference: 3GPP TS 24.301, chapter 9.9.4.3.</para>
        /// <para>Type: Class: IeEPSQoS. Value: Optional 'Extended-2 Maximum bit rate for uplink' field. Unit: Byte. Min: 0. Max: 255.</para>
        /// <para>Format: xxxxxxxx.</para>
        /// <para>If null, the field was not included in the message or cannot be decoded.</para>
        /// </remarks>
        public byte? OptionalRawMaximumBitRateForUplink_extended2
        {
            get { return this.optionalRawMaximumBitRateForUplinkExtended2; }
            internal set { this.optionalRawMaximumBitRateForUplinkExtended2 = value; }
        }

        private byte? optionalRawMaximumBitRateForDownlinkExtended2;
        /// <summary>
        /// Corresponds to the value of the Optional 'Extended-2 Maximum bit rate for downlink' field of the Information Element 'Optional QoS'. 
        /// </summary>
        /// <remarks>
        /// <para>Reference: 3GPP TS 24.301, chapter 9.9.4.3.</para>
        /// <para>Type: Class: IeEPSQoS. Value: Optional 'Extended-2 Maximum bit rate for downlink' field. Unit: Byte. Min: 0. Max: 255.</para>
        /// <para>Format: xxxxxxxx.</para>
        /// <para>If null, the field was not included in the message or cannot be decoded.</para>
        /// </remarks>
        public byte? OptionalRawMaximumBitRateForDownlink_extended2
        {
            get { return this.optionalRawMaximumBitRateForDownlinkExtended2; }
            internal set { this.optionalRawMaximumBitRateForDownlinkExtended2 = value; }
        }

        private byte? optionalRawGuaranteedBitRateForUplinkExtended2;
        /// <summary>
        /// Corresponds to the value of the Optional 'Extended-2 Guaranteed bit rate for uplink' field of the Information Element 'Optional QoS'. 
        /// </summary>
        /// <remarks>
        /// <para>Reference: 3GPP TS 24.301, chapter 9.9.4.3.</para>
        /// <para>Type: Class: IeEPSQoS. Value: Optional 'Extended-2 Guaranteed bit rate for uplink' field. Unit: Byte. Min: 0. Max: 255.</para>
        /// <para>Format: xxxxxxxx.</para>
        /// <para>If null, the field was not included in the message or cannot be decoded.</para>
        /// </remarks>
        public byte? OptionalRawGuaranteedBitRateForUplink_extended2
        {
            get { return this.optionalRawGuaranteedBitRateForUplinkExtended2; }
            internal set { this.optionalRawGuaranteedBitRateForUplinkExtended2 = value; }
        }

        private byte? optionalRawGuaranteedBitRateForDownlinkExtended2;
        /// <summary>
        /// Corresponds to the value of the Optional 'Extended-2 guaranteed bit rate for downlink' field of the Information Element 'Optional QoS'. 
        /// </summary>
        /// <remarks>
        /// <para>Reference: 3GPP TS 24.301, chapter 9.9.4.3.</para>
        /// <para>Type: Class: IeEPSQoS. Value: Optional 'Extended-2 guaranteed bit rate for downlink' field. Unit: Byte. Min: 0. Max: 255.</para>
        /// <para>Format: xxxxxxxx.</para>
        /// <para>If null, the field was not included in the message or cannot be decoded.</para>
        /// </remarks>
        public byte? OptionalRawGuaranteedBitRateForDownlink_extended2
        {
            get { return this.optionalRawGuaranteedBitRateForDownlinkExtended2; }
            internal set { this.optionalRawGuaranteedBitRateForDownlinkExtended2 = value; }
        }

        /// <summary>
        /// Decodes the information element from a stream of octets. 
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, int Length)
        {
            cursor.PushBitLimit(Length << 3);
            try
            {
                if (Length > 0)
                {
                    TagQci field = new TagQci();
                    field.Decode(frame, cursor, context);
                    this.OptionalQci = field;
                }
                if (Length >= 5)
                {
                    this.OptionalRawMaximumBitRateForUplink = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    this.OptionalRawMaximumBitRateForDownlink = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    this.OptionalRawGuaranteedBitRateForUplink = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    this.OptionalRawGuaranteedBitRateForDownlink = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }
                if (Length >= 9)
                {
                    this.OptionalRawMaximumBitRateForUplink_extended = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    this.OptionalRawMaximumBitRateForDownlink_extended = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    this.OptionalRawGuaranteedBitRateForUplink_extended = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    this.OptionalRawGuaranteedBitRateForDownlink_extended = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }
                if (Length >= 13)
                {
                    this.OptionalRawMaximumBitRateForUplink_extended2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    this.OptionalRawMaximumBitRateForDownlink_extended2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    this.OptionalRawGuaranteedBitRateForUplink_extended2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    this.OptionalRawGuaranteedBitRateForDownlink_extended2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        /// <summary>
        /// Corresponds to the value of the Optional 'Maximum bit rate for uplink' field of the Information Element 'Optional QoS'. 
        /// </summary>
        /// <remarks>
        /// <para>Format: xxxxxxxx.</para>
        /// </remarks>
        public int MaximumBitRateForUplink
        {
            get { return BitrateCalculator.CalculateQoSBitrate(this.OptionalRawMaximumBitRateForUplink, this.OptionalRawMaximumBitRateForUplink_extended, this.OptionalRawMaximumBitRateForUplink_extended2); }
        }

        /// <summary>
        /// Corresponds to the value of the Optional 'Maximum bit rate for downlink' field of the Information Element 'Optional QoS'. 
        /// </summary>
        /// <remarks>
        /// <para>Format: xxxxxxxx.</para>
        /// </remarks>
        public int MaximumBitRateForDownlink
        {
            get { return BitrateCalculator.CalculateQoSBitrate(this.OptionalRawMaximumBitRateForDownlink, this.OptionalRawMaximumBitRateForDownlink_extended, this.OptionalRawMaximumBitRateForDownlink_extended2); }
        }

        /// <summary>
        /// Corresponds to the value of the Optional 'Guaranteed bit rate for uplink' field of the Information Element 'Optional QoS'. 
        /// </summary>
        /// <remarks>
        /// <para>Format: xxxxxxxx.</para>
        /// </remarks>
        public int GuaranteedBitRateForUplink
        {
            get { return BitrateCalculator.CalculateQoSBitrate(this.OptionalRawGuaranteedBitRateForUplink, this.OptionalRawGuaranteedBitRateForUplink_extended, this.OptionalRawGuaranteedBitRateForUplink_extended2); }
        }

        /// <summary>
        /// Corresponds to the value of the Optional 'Guaranteed bit rate for downlink' field of the Information Element 'Optional QoS'. 
        /// </summary>
        /// <remarks>
        /// <para>Format: xxxxxxxx.</para>
        /// </remarks>
        public int GuaranteedBitRateForDownlink
        {
            get { return BitrateCalculator.CalculateQoSBitrate(this.OptionalRawGuaranteedBitRateForDownlink, this.OptionalRawGuaranteedBitRateForDownlink_extended, this.OptionalRawGuaranteedBitRateForDownlink_extended2); }
        }

        /// <summary>
        /// Description: Information Element for the Qci .
        /// Corresponds to the Information Element 'Qci' of the Information Element 'Qci'. 
        /// </summary>
        /// <remarks>
        /// <para>Reference: 3GPP TS 24.301, chapter 9.9.4.3.</para>
        /// <para>Format: xxxxxxxx.</para>
        /// </remarks>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagQci
        {
            private byte qci;
            /// <summary>
            /// Corresponds to the value of the 'Qci' field of the Information Element 'Qci'. 
            /// </summary>
            /// <remarks>
            /// <para>Reference: 3GPP TS 24.301, chapter 9.9.4.3.</para>
            /// <para>Type: Class: TagQci. Value: 'Qci' field. Unit: Byte. Min: 0. Max: 255.</para>
            /// <para>Format: xxxxxxxx.</para>
            /// </remarks>
            public byte Qci
            {
                get { return this.qci; }
                internal set { this.qci = value; }
            }

            /// <summary>
            /// Decodes the information element from a stream of octets. 
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.Qci = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }
    }
}
