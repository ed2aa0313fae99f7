namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.ComponentModel;
    using System.Text;
    using System.CodeDom.Compiler;

    using NORRIRA.Core;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Framework.Properties;

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.Type_14001)]
    [ParentMessageAttribute(0x01, typeof(Layer3PchMessage))]
    [DisplayName("System Parameters")]
    [Serializable()]
    public class PchSystemParameters : Layer3PchMessage
    {
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PchSystemParameters));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return (new PchSystemParameters(identity, data));
        }

        protected PchSystemParameters(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }


        #region Properties

        public UInt16 PILOT_PN { get; internal set; }

        public byte CONFIG_MSG_SEQ { get; internal set; }

        public UInt16 SID { get; internal set; }

        public UInt16 NID { get; internal set; }

        public UInt16 REG_ZONE { get; internal set; }

        public byte TOTAL_ZONES { get; internal set; }

        public byte ZONE_TIMER { get; internal set; }

        public byte MULT_SIDS { get; internal set; }

        public byte MULT_NIDS { get; internal set; }

        public UInt16 BASE_ID { get; internal set; }

        public byte BASE_CLASS { get; internal set; }

        public byte PAGE_CHAN { get; internal set; }

        public byte MAX_SLOT_CYCLE_INDEX { get; internal set; }

        public byte HOME_REG { get; internal set; }

        public byte FOR_SID_REG { get; internal set; }

        public byte FOR_NID_REG { get; internal set; }

        public byte POWER_UP_REG { get; internal set; }

        public byte POWER_DOWN_REG { get; internal set; }

        public byte PARAMETER_REG { get; internal set; }

        public byte REG_PRD { get; internal set; }

        public Int32 BASE_LAT { get; internal set; }

        public Int32 BASE_LONG { get; internal set; }

        public UInt16 REG_DIST { get; internal set; }

        public byte SEARCH_WIN_A { get; internal set; }

        public byte SEARCH_WIN_N { get; internal set; }

        public byte SEARCH_WIN_R { get; internal set; }

        public byte NGHBR_MAX_AGE { get; internal set; }

        public byte PWR_REP_THRESH { get; internal set; }

        public byte PWR_REP_FRAMES { get; internal set; }

        public byte PWR_THRESH_ENABLE { get; internal set; }

        public byte PWR_PERIOD_ENABLE { get; internal set; }

        public byte PWR_REP_DELAY { get; internal set; }

        public byte RESCAN { get; internal set; }

        public byte T_ADD { get; internal set; }

        public byte T_DROP { get; internal set; }

        public byte T_COMP { get; internal set; }

        public byte T_TDROP { get; internal set; }

        public byte EXT_SYS_PARAMETER { get; internal set; }

        public byte EXT_NGHBR_LIST { get; internal set; }

        public byte GEN_NGHBR_LIST { get; internal set; }

        public byte GLOBAL_REDIRECT { get; internal set; }

        public byte PRI_NGHBR_LIST { get; internal set; }

        public byte USER_ZONE_ID { get; internal set; }

        public byte EXT_GLOBAL_REDIRECT { get; internal set; }

        public byte EXT_CHAN_LIST { get; internal set; }

        public IeConditionalCrc30Bits CRC { get; internal set; }

        #endregion

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            // Compensate for size of CDMA Layer 2 Header (-18 bits for HEADER, -12 bits for TMSI_ADDR_BLOCK)
            cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(30, cursor.BitsLeft, context));

            try
            {
                PILOT_PN = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
                CONFIG_MSG_SEQ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                SID = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15);
                NID = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                REG_ZONE = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12);
                TOTAL_ZONES = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                ZONE_TIMER = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                MULT_SIDS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                MULT_NIDS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                BASE_ID = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                BASE_CLASS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                PAGE_CHAN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                MAX_SLOT_CYCLE_INDEX = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                HOME_REG = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                FOR_SID_REG = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                FOR_NID_REG = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                POWER_UP_REG = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                POWER_DOWN_REG = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                PARAMETER_REG = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                REG_PRD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
                BASE_LAT = (Int32)DataBitConverter.ToInt32BigEndian(frame.Data, cursor, 22);
                BASE_LONG = (Int32)DataBitConverter.ToInt32BigEndian(frame.Data, cursor, 23);
                REG_DIST = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
                SEARCH_WIN_A = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                SEARCH_WIN_N = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                SEARCH_WIN_R = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                NGHBR_MAX_AGE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                PWR_REP_THRESH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                PWR_REP_FRAMES = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                PWR_THRESH_ENABLE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                PWR_PERIOD_ENABLE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                PWR_REP_DELAY = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                RESCAN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                T_ADD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                T_DROP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                T_COMP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                T_TDROP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                EXT_SYS_PARAMETER = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                EXT_NGHBR_LIST = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                GEN_NGHBR_LIST = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                GLOBAL_REDIRECT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                PRI_NGHBR_LIST = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                USER_ZONE_ID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                EXT_GLOBAL_REDIRECT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                EXT_CHAN_LIST = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
            finally
            {
                cursor.PopBitLimit();
            }

            CRC = new IeConditionalCrc30Bits();
            CRC.Decode(frame, cursor, context);
        }
    }
}
