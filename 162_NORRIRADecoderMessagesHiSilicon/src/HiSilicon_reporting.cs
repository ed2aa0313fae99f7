/*
 * Turns binary HiSilicon modem frames into typed message objects: several reported-data payloads
 * and one command request. Each class has a static IdentifyMessage that passes its own type to
 * DecodedMessage.InternalCreateMessage, and a static CreateMessage that calls its protected
 * constructor. DecodeMessage first runs the base-class decode and then reads the class's own
 * fields from the same frame and cursor. Because of that shared cursor, each read starts where the
 * previous one stopped. Decoded parts are stored through internal setters, so code outside the
 * assembly can only read them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;



namespace NORRIRA.Decoder.Messages.HiSilicon

{
    /// <summary>
    /// The payload is one IePdschTransmissionModeInformationCa element that follows whatever the
    /// base class decodes.
    /// </summary>
    [Serializable, Message((MessageIdentity)65483), MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages"), ParentMessage(809668611, typeof(HiSiliconReportedDataMessage)), DisplayName("PDSCH Transmission Mode Information CA"), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconLtePdschTransmissionModeInformationCa : HiSiliconReportedDataMessage
    {
        /// <summary>
        /// Stays null until DecodeMessage finishes reading the element.
        /// </summary>
        IePdschTransmissionModeInformationCa m_pdschTransmissionModeInformationCa;

        /// <summary>
        /// Hides the base method with the same signature. It reads nothing from the cursor and
        /// selects this type only by passing it to InternalCreateMessage.
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconLtePdschTransmissionModeInformationCa));
        }

        /// <summary>
        /// Builds the instance straight from an identity that is already known, without the
        /// hierarchy manager that IdentifyMessage uses.
        /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconLtePdschTransmissionModeInformationCa(identity, data);
        }

        protected HiSiliconLtePdschTransmissionModeInformationCa(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public IePdschTransmissionModeInformationCa PdschTransmissionModeInformationCa
        {
            get
            {
                return m_pdschTransmissionModeInformationCa;
            }
            internal set
            {
                m_pdschTransmissionModeInformationCa = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, Decoder.Framework.DecoderContext context)
        {
            // The base decode must run first so this element is read from where the base-class
            // fields leave the shared cursor. Reversing the order would misalign every field that
            // follows.
            base.DecodeMessage(frame, cursor, context);
            IePdschTransmissionModeInformationCa pdschTransmissionModeInformationCa = default(IePdschTransmissionModeInformationCa);
            pdschTransmissionModeInformationCa = new IePdschTransmissionModeInformationCa();
            pdschTransmissionModeInformationCa.Decode(frame, cursor, context);
            // The property is assigned only after Decode returns, so an exception inside Decode
            // leaves the property null rather than partly filled.
            PdschTransmissionModeInformationCa = pdschTransmissionModeInformationCa;
        }
    }

    /// <summary>
    /// Same pattern as the PDSCH message: one element follows the base-class fields and is exposed
    /// as Contents.
    /// </summary>
    [Serializable, Message((MessageIdentity)64513), MessagePath("Mode Reports;HiSilicon;GU Status;GSM Messages"), ParentMessage(4796, typeof(HiSiliconReportedDataMessage)), DisplayName("Interlayer GSM Master LTE Cell Measurement"), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconInterlayerGsmMasterLteCellMeasurementInformation : HiSiliconReportedDataMessage
    {
        /// <summary>
        /// Null until DecodeMessage has run.
        /// </summary>
        IeInterlayerGsmMasterLteCellMeasurementInformation m_contents;

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconInterlayerGsmMasterLteCellMeasurementInformation));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconInterlayerGsmMasterLteCellMeasurementInformation(identity, data);
        }

        protected HiSiliconInterlayerGsmMasterLteCellMeasurementInformation(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public IeInterlayerGsmMasterLteCellMeasurementInformation Contents
        {
            get
            {
                return m_contents;
            }
            internal set
            {
                m_contents = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            var newContents = new IeInterlayerGsmMasterLteCellMeasurementInformation();
            newContents.Decode(frame, cursor, context);
            // Set after the element has fully decoded, as in the PDSCH message.
            Contents = newContents;
        }
    }

    /// <summary>
    /// Carries no payload of its own. DecodeMessage only calls the base, so the message holds just
    /// what HiSiliconReportedDataMessage decodes.
    /// </summary>
    [Serializable, Message((MessageIdentity)64185), MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages"), ParentMessage(67001, typeof(HiSiliconReportedDataMessage)), DisplayName("L2 HO MAC TX Last PDU"), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconL2HoMacTxLastPdu : HiSiliconReportedDataMessage
    {
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconL2HoMacTxLastPdu));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconL2HoMacTxLastPdu(identity, data);
        }

        protected HiSiliconL2HoMacTxLastPdu(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }

    /// <summary>
    /// No payload beyond the base-class fields. Only the identity and the message path separate it
    /// from the other payload-free messages.
    /// </summary>
    [Serializable, Message((MessageIdentity)64277), MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Event Messages"), ParentMessage(68363, typeof(HiSiliconReportedDataMessage)), DisplayName("TDS L2 HO Rlc Tx Last Pkt"), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconTdsLtwoHoRlcTxLastPkt : HiSiliconReportedDataMessage
    {
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconTdsLtwoHoRlcTxLastPkt));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconTdsLtwoHoRlcTxLastPkt(identity, data);
        }

        protected HiSiliconTdsLtwoHoRlcTxLastPkt(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }

    /// <summary>
    /// The payload layout depends on NorriraHeaderVersion. Version 1 carries a counted list of
    /// grant elements; any other version carries a single grant.
    /// </summary>
    [Serializable, Message((MessageIdentity)65481), MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages"), ParentMessage(815960067, typeof(HiSiliconReportedDataMessage)), DisplayName("PDCCH DL Grant Information CA"), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconLtePdcchDLGrantInformationCa : HiSiliconReportedDataMessage
    {
        /// <summary>
        /// Filled only when NorriraHeaderVersion is 1; otherwise it stays null.
        /// </summary>
        TagAggregated m_optionalAggregated;

        /// <summary>
        /// Filled only when NorriraHeaderVersion is not 1, so callers must check both properties
        /// for null.
        /// </summary>
        TagNonAggregated m_optionalNonAggregated;

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconLtePdcchDLGrantInformationCa));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconLtePdcchDLGrantInformationCa(identity, data);
        }

        protected HiSiliconLtePdcchDLGrantInformationCa(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public TagAggregated OptionalAggregated
        {
            get
            {
                return m_optionalAggregated;
            }
            internal set
            {
                m_optionalAggregated = value;
            }
        }

        public TagNonAggregated OptionalNonAggregated
        {
            get
            {
                return m_optionalNonAggregated;
            }
            internal set
            {
                m_optionalNonAggregated = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, Decoder.Framework.DecoderContext context)
        {
            TagAggregated optionalAggregated;
            TagNonAggregated optionalNonAggregated;
            base.DecodeMessage(frame, cursor, context);
            // The version is tested after the base decode has run. Any value other than 1, such as
            // 0 or 2, takes the single-grant branch, so exactly one of the two properties is set
            // per decode.
            if (NorriraHeaderVersion == 1)
            {
                optionalAggregated = new TagAggregated();
                optionalAggregated.Decode(frame, cursor, context);
                OptionalAggregated = optionalAggregated;
                // The early return keeps the single-grant branch from also reading from the same
                // cursor.
                return;
            }
            optionalNonAggregated = new TagNonAggregated();
            optionalNonAggregated.Decode(frame, cursor, context);
            OptionalNonAggregated = optionalNonAggregated;
        }

        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagAggregated
        {
            /// <summary>
            /// Created empty on first read if Decode has not set it.
            /// </summary>
            ReadOnlyCollection<IePdcchDlGrantInformationCa> m_samples;

            /// <summary>
            /// The count read from the frame before the samples. After Decode it equals
            /// Samples.Count, because a byte value of at most 255 is below the loop limit of 256.
            /// </summary>
            byte m_numberOfSamples;

            public byte NumberOfSamples
            {
                get
                {
                    return m_numberOfSamples;
                }
                internal set
                {
                    m_numberOfSamples = value;
                }
            }

            /// <summary>
            /// Never returns null. Before Decode it yields an empty read-only collection.
            /// </summary>
            public ReadOnlyCollection<IePdcchDlGrantInformationCa> Samples
            {
                get
                {
                    if (m_samples == null)
                    {
                        m_samples = new ReadOnlyCollection<IePdcchDlGrantInformationCa>(new List<IePdcchDlGrantInformationCa>());
                    }
                    return m_samples;
                }
                internal set
                {
                    m_samples = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, Decoder.Framework.DecoderContext context)
            {
                // One big-endian byte gives the sample count, from 0 to 255. With a count of 0,
                // nothing more is read and Samples becomes an empty collection.
                NumberOfSamples = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                var num = NumberOfSamples;
                var num2 = ((num > 256UL) ? 256 : num);
                // The list is presized to the count, capped at 256.
                var collection = new List<IePdcchDlGrantInformationCa>(num2);
                // Samples are decoded back to back from the cursor. For a count of 3, three
                // elements are read, and indices 0 to 2 hold them in frame order.
                for (int i = 0; i < 256 && i < NumberOfSamples; i++)
                {
                    IePdcchDlGrantInformationCa item = new IePdcchDlGrantInformationCa();
                    item.Decode(frame, cursor, context);
                    collection.Add(item);
                }
                // Wrapped read-only, so callers cannot change the decoded list through Samples.
                Samples = new ReadOnlyCollection<IePdcchDlGrantInformationCa>(collection);
            }

            public TagAggregated()
            {
            }
        }

        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagNonAggregated
        {
            /// <summary>
            /// Null until Decode runs.
            /// </summary>
            IePdcchDlGrantInformationCa m_pdcchDlGrantInformationCa;

            public IePdcchDlGrantInformationCa PdcchDlGrantInformationCa
            {
                get
                {
                    return m_pdcchDlGrantInformationCa;
                }
                internal set
                {
                    m_pdcchDlGrantInformationCa = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, Decoder.Framework.DecoderContext context)
            {
                // Reads exactly one grant element with no count prefix, unlike TagAggregated.
                IePdcchDlGrantInformationCa pdcchDlGrantInformationCa = new IePdcchDlGrantInformationCa();
                pdcchDlGrantInformationCa.Decode(frame, cursor, context);
                PdcchDlGrantInformationCa = pdcchDlGrantInformationCa;
            }

            public TagNonAggregated()
            {
            }
        }
    }

    [Serializable, Message((MessageIdentity)64197), MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Event Messages"), ParentMessage(67840, typeof(HiSiliconReportedDataMessage)), DisplayName("T-RRC Event Cell Search Suitable"), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconTrrcOmEvtCellSearchSuit : HiSiliconReportedDataMessage
    {
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconTrrcOmEvtCellSearchSuit));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconTrrcOmEvtCellSearchSuit(identity, data);
        }

        protected HiSiliconTrrcOmEvtCellSearchSuit(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }

    [Serializable, Message((MessageIdentity)65377), MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages"), ParentMessage(536, typeof(HiSiliconCommandRequestMessage)), DisplayName("Phy UL Throughput Info Request"), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class HiSiliconPhyUlThroughputInfoRequest : HiSiliconCommandRequestMessage
    {
        /// <summary>
        /// The first 32 bits of the request payload, read little-endian. This differs from the
        /// big-endian count in TagAggregated.
        /// </summary>
        uint m_messageId;

        /// <summary>
        /// Comes from a 16-bit field that directly follows MessageId.
        /// </summary>
        StartSwitch16 m_startSwitch;

        /// <summary>
        /// The accepted range is 200 to 2000 inclusive. Values outside it are still stored, and a
        /// warning is added to the context.
        /// </summary>
        ushort m_reportPeriod;

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconPhyUlThroughputInfoRequest));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconPhyUlThroughputInfoRequest(identity, data);
        }

        public uint MessageId
        {
            get
            {
                return m_messageId;
            }
            internal set
            {
                m_messageId = value;
            }
        }

        public StartSwitch16 StartSwitch
        {
            get
            {
                return m_startSwitch;
            }
            internal set
            {
                m_startSwitch = value;
            }
        }

        public ushort ReportPeriod
        {
            get
            {
                return m_reportPeriod;
            }
            internal set
            {
                m_reportPeriod = value;
            }
        }

        /// <summary>
        /// The fields are read in a fixed order: MessageId (32 bits), the start switch (16 bits),
        /// then ReportPeriod (16 bits), all little-endian.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            MessageId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            // Reads 16 bits into a 32-bit value, which is then converted to StartSwitch16.
            UInt32 reserved = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            StartSwitch = (StartSwitch16)reserved;
            ReportPeriod = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // The bounds are inclusive, so 200 and 2000 pass while 199 or 2001 add a warning.
            // Decoding continues either way, and the out-of-range value remains in ReportPeriod.
            if (ReportPeriod < 200 || ReportPeriod > 2000)
            {
                // The warning marks bits BitPosition-16 through BitPosition-1, the 16 bits just
                // read for ReportPeriod. This relies on the read having advanced the cursor by 16.
                // For example, with the cursor at bit 80 after the read, bits 64 to 79 are
                // flagged.
                context.AddRangeFaultWarning(Strings.ge4, ReportPeriod, Strings.ge7, cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
        }
    }
}
