/*
 * Decodes a HiSilicon TD-SCDMA PRACH send request report into typed properties. DecodeMessage
 * reads fields in a fixed sequence from one shared cursor: the base message first, then two 16-bit
 * values, three nested elements, eight more 16-bit values, two four-entry arrays, another nested
 * element, and finally a 304-byte block. Every property has an internal setter, so values are
 * filled within the assembly and are read-only to outside callers. The list properties return an
 * empty collection instead of null when decoding has not set them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;
using EMPSL = System.CodeDom.Compiler.GeneratedCodeAttribute;

using NORRIRA = NORRIRA.Core;

using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{

    [Serializable()]
    [DisplayName("Interlayer TDS PRACH Send Request Information")]
    [EMPSL("EMPSL", "2.0 (C#.NET)")]
    [MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Messages")]
    [MessageAttribute(MessageIdentity.HiSiliconInterlayerTdsPRachSendReqInformation)]
    [ParentMessageAttribute(4960, typeof(HiSiliconReportedDataMessage))]
    public class HiSiliconInterlayerTdsPRachSendReqInformation : HiSiliconReportedDataMessage
    {

        /// <summary>
        /// Identification ignores the cursor and context and hands the frame to
        /// DecodedMessage.InternalCreateMessage with this type, so no bytes are inspected here.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconInterlayerTdsPRachSendReqInformation));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconInterlayerTdsPRachSendReqInformation(identity, data);
        }

        /// <summary>
        /// The constructor is protected, so new instances come through CreateMessage; it stores
        /// nothing itself and passes identity and frame to the base.
        /// </summary>
        protected HiSiliconInterlayerTdsPRachSendReqInformation(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        /// <summary>
        /// Unsigned 16-bit fields such as this one hold the raw value read from the payload with no
        /// scaling or range check, so any value from 0 to 65535 is accepted.
        /// </summary>
        private ushort m_prachId;
        public ushort PrachId
        {
            get
            {
                return m_prachId;
            }
            internal set
            {
                m_prachId = value;
            }
        }

        private ushort m_prachType;
        public ushort PrachType
        {
            get
            {
                return m_prachType;
            }
            internal set
            {
                m_prachType = value;
            }
        }

        /// <summary>
        /// Nested elements stay null until DecodeMessage assigns them; unlike the list properties,
        /// their getters do not substitute a default.
        /// </summary>
        private IeJdInfo m_fpachInfo;
        public IeJdInfo FpachInfo
        {
            get
            {
                return m_fpachInfo;
            }
            internal set
            {
                m_fpachInfo = value;
            }
        }

        private IeDriverInfo m_rachDriverInfo;
        public IeDriverInfo RachDriverInfo
        {
            get
            {
                return m_rachDriverInfo;
            }
            internal set
            {
                m_rachDriverInfo = value;
            }
        }

        private IeSyncUlInfo m_syncUlCtrlInfo;
        public IeSyncUlInfo SyncUlCtrlInfo
        {
            get
            {
                return m_syncUlCtrlInfo;
            }
            internal set
            {
                m_syncUlCtrlInfo = value;
            }
        }

        private ushort m_prachNum;
        public ushort PrachNum
        {
            get
            {
                return m_prachNum;
            }
            internal set
            {
                m_prachNum = value;
            }
        }

        private ushort m_powerDelta;
        public ushort PowerDelta
        {
            get
            {
                return m_powerDelta;
            }
            internal set
            {
                m_powerDelta = value;
            }
        }

        private ushort m_maxAllowedUlTxPower;
        public ushort MaxAllowedUlTxPower
        {
            get
            {
                return m_maxAllowedUlTxPower;
            }
            internal set
            {
                m_maxAllowedUlTxPower = value;
            }
        }

        private ushort m_modulateMode;
        public ushort ModulateMode
        {
            get
            {
                return m_modulateMode;
            }
            internal set
            {
                m_modulateMode = value;
            }
        }

        private ushort m_midambleAllocMode;
        public ushort MidambleAllocMode
        {
            get
            {
                return m_midambleAllocMode;
            }
            internal set
            {
                m_midambleAllocMode = value;
            }
        }

        private ushort m_midambleShift;
        public ushort MidambleShift
        {
            get
            {
                return m_midambleShift;
            }
            internal set
            {
                m_midambleShift = value;
            }
        }

        private ushort m_midambleConfiguration;
        public ushort MidambleConfiguration
        {
            get
            {
                return m_midambleConfiguration;
            }
            internal set
            {
                m_midambleConfiguration = value;
            }
        }

        private ushort m_cellId;
        public ushort CellId
        {
            get
            {
                return m_cellId;
            }
            internal set
            {
                m_cellId = value;
            }
        }

        private ReadOnlyCollection<ushort> m_channelCode;
        public ReadOnlyCollection<ushort> ChannelCode
        {
            get
            {
                // Substituting an empty read-only list means readers of an undecoded message see
                // zero entries instead of a null reference; the empty list is cached in the field,
                // so later reads return the same instance.
                if ((m_channelCode == null))
                {
                    m_channelCode = new ReadOnlyCollection<ushort>(new List<ushort>());
                }
                return m_channelCode;
            }
            internal set
            {
                m_channelCode = value;
            }
        }

        private ReadOnlyCollection<ushort> m_sf;
        public ReadOnlyCollection<ushort> sf
        {
            get
            {
                if ((m_sf == null))
                {
                    m_sf = new ReadOnlyCollection<ushort>(new List<ushort>());
                }
                return m_sf;
            }
            internal set
            {
                m_sf = value;
            }
        }

        private IeRachCcInfo m_rachCcInfo;
        public IeRachCcInfo RachCcInfo
        {
            get
            {
                return m_rachCcInfo;
            }
            internal set
            {
                m_rachCcInfo = value;
            }
        }

        /// <summary>
        /// Holds the trailing raw bytes; after decoding it has exactly 304 entries, and before
        /// decoding the getter yields an empty list.
        /// </summary>
        private ReadOnlyCollection<byte> m_data;
        public ReadOnlyCollection<byte> data
        {
            get
            {
                if ((m_data == null))
                {
                    m_data = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m_data;
            }
            internal set
            {
                m_data = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Base decoding runs before any field here is read, and all reads below share one
            // cursor, so their order is the payload layout and swapping two lines would put bytes
            // in the wrong properties.
            base.DecodeMessage(frame, cursor, context);
            // Each ToUInt16LittleEndian call takes two bytes with the low byte first, so bytes
            // 0x34 0x12 yield 0x1234, which is 4660.
            this.PrachId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.PrachType = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // Each nested element decodes itself from the same frame and cursor, so its length,
            // which is not fixed here, decides where the next field begins.
            IeJdInfo fpachInfo = new IeJdInfo();
            fpachInfo.Decode(frame, cursor, context);
            this.FpachInfo = fpachInfo;
            IeDriverInfo rachDriverInfo = new IeDriverInfo();
            rachDriverInfo.Decode(frame, cursor, context);
            this.RachDriverInfo = rachDriverInfo;
            IeSyncUlInfo syncUlCtrlInfo = new IeSyncUlInfo();
            syncUlCtrlInfo.Decode(frame, cursor, context);
            this.SyncUlCtrlInfo = syncUlCtrlInfo;
            // Eight consecutive 16-bit values follow, 16 bytes in all.
            this.PrachNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.PowerDelta = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.MaxAllowedUlTxPower = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.ModulateMode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.MidambleAllocMode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.MidambleShift = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.MidambleConfiguration = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.CellId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // The channel code count is fixed at four, whatever values the payload holds, so
            // ChannelCode has four entries after decoding and takes 8 bytes.
            int channelCodeIndex = 0;
            List<ushort> channelCodes = new List<ushort>(4);
            for (channelCodeIndex = 0; (channelCodeIndex < 4); channelCodeIndex = (channelCodeIndex + 1))
            {
                channelCodes.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
            }
            this.ChannelCode = new ReadOnlyCollection<ushort>(channelCodes);
            // Spreading factors are likewise read as exactly four 16-bit entries, another 8 bytes.
            int sfIndex = 0;
            List<ushort> sfValues = new List<ushort>(4);
            for (sfIndex = 0; (sfIndex < 4); sfIndex = sfIndex + 1)
            {
                sfValues.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
            }
            this.sf = new ReadOnlyCollection<ushort>(sfValues);
            IeRachCcInfo rachCcInfo = new IeRachCcInfo();
            rachCcInfo.Decode(frame, cursor, context);
            this.RachCcInfo = rachCcInfo;
            // The trailing block is 304 single bytes; with the two leading values, the eight
            // middle values and both arrays, the fixed-width part totals 4 + 16 + 8 + 8 + 304 =
            // 340 bytes, plus the lengths of the four nested elements.
            int dataIndex = 0;
            List<byte> dataBytes = new List<byte>(304);
            for (dataIndex = 0; (dataIndex < 304); dataIndex = (dataIndex + 1))
            {
                dataBytes.Add(DataBitConverter.ToByteLittleEndian(frame.Data, cursor));
            }
            // Wrapping the list in a ReadOnlyCollection keeps callers from adding or removing
            // entries through the property.
            this.data = new ReadOnlyCollection<byte>(dataBytes);
        }
    }
}
