namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    /// <summary>
    /// Description: Information Element for the optional APN-AMBR .<para />
    /// Version: 10.9.0, Release Date: 2012-09-28<para />
    /// Document Name: 3GPP TS 24.301<para />
    /// Version: 10.5.0, Release Date: 2012-06-28<para />
    /// Chapter: 9.9.4.17, Page: 363<para />
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Reviewed. Suppression is OK here.")]
    public class IeAPN_AMBR
    {
        private byte? optionalRawApnAmbrForDownlink;
        /// <summary>
        /// Corresponds to the value of the optional APN-AMBR for downlink field of the Information Element optional APN-AMBR. 
        /// </summary>
        /// <remarks>
        /// <para>Reference: 3GPP TS 24.301, chapter 9.9.4.17.</para>
        /// <para>Type: Class: IeAPN_AMBR. Value: optional APN-AMBR for downlink field. Unit: Byte. Min: 0. Max: 255.</para>
        /// <para>Format: xxxxxxxx.</para>
        /// <para>If null, the field was not included in the message or cannot be decoded.</para>
        /// </remarks>
        public byte? OptionalRawApnAmbrForDownlink
        {
            get { return this.optionalRawApnAmbrForDownlink; }
            internal set { this.optionalRawApnAmbrForDownlink = value; }
        }

        private byte? optionalRawApnAmbrForUplink;
        /// <summary>
        /// Corresponds to the value of the optional APN-AMBR for uplink field of the Information Element optional APN-AMBR. 
        /// </summary>
        /// <remarks>
        /// <para>Reference: 3GPP TS 24.301, chapter 9.9.4.17.</para>
        /// <para>Type: Class: IeAPN_AMBR. Value: optional APN-AMBR for uplink field. Unit: Byte. Min: 0. Max: 255.</para>
        /// <para>Format: xxxxxxxx.</para>
        /// <para>If null, the field was not included in the message or cannot be decoded.</para>
        /// </remarks>
        public byte? OptionalRawApnAmbrForUplink
        {
            get { return this.optionalRawApnAmbrForUplink; }
            internal set { this.optionalRawApnAmbrForUplink = value; }
        }

        private byte? optionalRawApnAmbrForDownlinkExtended;
        /// <summary>
        /// Corresponds to the value of the Optional 'Extended APN AMBR for downlink' field of the Information Element 'Optional APN-AMBR'. 
        /// </summary>
        /// <remarks>
        /// <para>Reference: 3GPP TS 24.301, chapter 9.9.4.17.</para>
        /// <para>Type: Class: IeAPN_AMBR. Value: Optional 'Extended APN AMBR for downlink' field. Unit: Byte. Min: 0. Max: 255.</para>
        /// <para>Format: xxxxxxxx.</para>
        /// <para>If null, the field was not included in the message or cannot be decoded.</para>
        /// </remarks>
        public byte? OptionalRawApnAmbrForDownlink_extended
        {
            get { return this.optionalRawApnAmbrForDownlinkExtended; }
            internal set { this.optionalRawApnAmbrForDownlinkExtended = value; }
        }

        private byte? optionalRawApnAmbrForUplinkExtended;
        /// <summary>
        /// Corresponds to the value of the Optional 'Extended APN AMBR for uplink' field of the Information Element 'Optional APN-AMBR'. 
        /// </summary>
        /// <remarks>
        /// <para>Reference: 3GPP TS 24.301, chapter 9.9.4.17.</para>
        /// <para>Type: Class: IeAPN_AMBR. Value: Optional 'Extended APN AMBR for uplink' field. Unit: Byte. Min: 0. Max: 255.</para>
        /// <para>Format: xxxxxxxx.</para>
        /// <para>If null, the field was not included in the message or cannot be decoded.</para>
        /// </remarks>
        public byte? OptionalRawApnAmbrForUplink_extended
        {
            get { return this.optionalRawApnAmbrForUplinkExtended; }
            internal set { this.optionalRawApnAmbrForUplinkExtended = value; }
        }

        private byte? optionalRawApnAmbrForDownlinkExtended2;
        /// <summary>
        /// Corresponds to the value of the Optional 'Extended-2 APN AMBR for downlink' field of the Information Element 'Optional APN-AMBR'. 
        /// </summary>
        /// <remarks>
        /// <para>Reference: 3GPP TS 24.301, chapter 9.9.4.17.</para>
        /// <para>Type: Class: IeAPN_AMBR. Value: Optional 'Extended-2 APN AMBR for downlink' field. Unit: Byte. Min: 0. Max: 255.</para>
        /// <para>Format: xxxxxxxx.</para>
        /// <para>If null, the field was not included in the message or cannot be decoded.</para>
        /// </remarks>
        public byte? OptionalRawApnAmbrForDownlink_extended_2
        {
            get { return this.optionalRawApnAmbrForDownlinkExtended2; }
            internal set { this.optionalRawApnAmbrForDownlinkExtended2 = value; }
        }

        private byte? optionalRawApnAmbrForUplinkExtended2;
        /// <summary>
        /// Corresponds to the value of the Optional 'Extended-2 APN AMBR for uplink' field of the Information Element 'Optional APN-AMBR'. 
        /// </summary>
        /// <remarks>
        /// <para>Reference: 3GPP TS 24.301, chapter 9.9.4.17.</para>
        /// <para>Type: Class: IeAPN_AMBR. Value: Optional 'Extended-2 APN AMBR for uplink' field. Unit: Byte. Min: 0. Max: 255.</para>
        /// <para>Format: xxxxxxxx.</para>
        /// <para>If null, the field was not included in the message or cannot be decoded.</para>
        /// </remarks>
        public byte? OptionalRawApnAmbrForUplink_extended_2
        {
            get { return this.optionalRawApnAmbrForUplinkExtended2; }
            internal set { this.optionalRawApnAmbrForUplinkExtended2 = value; }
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
                    this.OptionalRawApnAmbrForDownlink = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (Length > 1)
                    this.OptionalRawApnAmbrForUplink = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (Length > 2)
                    this.OptionalRawApnAmbrForDownlink_extended = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (Length > 3)
                    this.OptionalRawApnAmbrForUplink_extended = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (Length > 4)
                    this.OptionalRawApnAmbrForDownlink_extended_2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (Length > 5)
                    this.OptionalRawApnAmbrForUplink_extended_2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        /// <summary>
        /// Corresponds to the value of the optional APN-AMBR for downlink field of the Information Element optional APN-AMBR. 
        /// </summary>
        /// <remarks>
        /// <para>Format: xxxxxxxx.</para>
        /// </remarks>
        public int AggregatedMaximumBitRateForDownlink
        {
            get { return BitrateCalculator.CalculateQoSBitrate(this.OptionalRawApnAmbrForDownlink, this.OptionalRawApnAmbrForDownlink_extended, this.OptionalRawApnAmbrForDownlink_extended_2); }
        }

        /// <summary>
        /// Corresponds to the value of the optional APN-AMBR for uplink field of the Information Element optional APN-AMBR. 
        /// </summary>
        /// <remarks>
        /// <para>Format: xxxxxxxx.</para>
        /// </remarks>
        public int AggregatedMaximumBitRateForUplink
        {
            get { return BitrateCalculator.CalculateQoSBitrate(this.OptionalRawApnAmbrForUplink, this.OptionalRawApnAmbrForUplink_extended, this.OptionalRawApnAmbrForUplink_extended_2); }
        }
    }
}
