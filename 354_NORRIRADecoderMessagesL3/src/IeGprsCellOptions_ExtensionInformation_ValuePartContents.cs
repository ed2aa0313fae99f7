using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using T = NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeGprsCellOptions_ExtensionInformation_ValuePartContents
    {
        public byte egprsFlag
        {
            get;
            internal set;
        }

        public TagEGPRS OptionalEGPRS
        {
            get;
            internal set;
        }

        public byte PFC_FEATURE_MODE
        {
            get;
            internal set;
        }

        public byte DTM_SUPPORT
        {
            get;
            internal set;
        }

        public byte BSS_PAGING_COORDINATION
        {
            get;
            internal set;
        }

        public byte CCN_ACTIVE
        {
            get;
            internal set;
        }

        public byte NW_EXT_UTBF
        {
            get;
            internal set;
        }

        public byte MULTIPLE_TBF_CAPABILITY
        {
            get;
            internal set;
        }

        public byte EXT_UTBF_NO_DATA
        {
            get;
            internal set;
        }

        public byte DTM_ENHANCEMENTS_CAPABILITY
        {
            get;
            internal set;
        }

        public IeDummyIE OptionalnoMbms
        {
            get;
            internal set;
        }

        public TagMBMS OptionalMBMS
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            egprsFlag = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            if ((egprsFlag == 1))
            {
                TagEGPRS OptionalEGPRS = new TagEGPRS();
                OptionalEGPRS.Decode(frame, cursor, context);
                this.OptionalEGPRS = OptionalEGPRS;
            }
            this.PFC_FEATURE_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.DTM_SUPPORT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.BSS_PAGING_COORDINATION = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.CCN_ACTIVE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.NW_EXT_UTBF = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.MULTIPLE_TBF_CAPABILITY = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.EXT_UTBF_NO_DATA = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.DTM_ENHANCEMENTS_CAPABILITY = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
            {
                IeDummyIE OptionalnoMbms = new IeDummyIE();
                OptionalnoMbms.Decode(frame, cursor, context);
                this.OptionalnoMbms = OptionalnoMbms;
            }
            else
            {
                TagMBMS OptionalMBMS = new TagMBMS();
                OptionalMBMS.Decode(frame, cursor, context);
                this.OptionalMBMS = OptionalMBMS;
            }
        }

        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagEGPRS
        {
            public byte EGPRS_PACKET_CHANNEL_REQUEST
            {
                get;
                internal set;
            }

            public byte BEP_PERIOD
            {
                get;
                internal set;
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                EGPRS_PACKET_CHANNEL_REQUEST = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                BEP_PERIOD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            }
        }

        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagMBMS
        {
            public IeDummyIE mbms
            {
                get;
                internal set;
            }

            public byte DEDICATED_MODE_MBMS_NOTIFICATION_SUPPORT
            {
                get;
                internal set;
            }

            public byte MNCI_SUPPORT
            {
                get;
                internal set;
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeDummyIE mbmsDummy = new IeDummyIE();
                mbmsDummy.Decode(frame, cursor, context);
                this.mbms = mbmsDummy;

                DEDICATED_MODE_MBMS_NOTIFICATION_SUPPORT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                MNCI_SUPPORT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
        }
    }
}
