using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGeneralPageMessage
    {
        private byte m_cONFIG_MSG_SEQ;
        public byte CONFIG_MSG_SEQ
        {
            get { return this.m_cONFIG_MSG_SEQ; }
            internal set { this.m_cONFIG_MSG_SEQ = value; }
        }

        private byte m_aCC_MSG_SEQ;
        public byte ACC_MSG_SEQ
        {
            get { return this.m_aCC_MSG_SEQ; }
            internal set { this.m_aCC_MSG_SEQ = value; }
        }

        private byte m_cLASS_0_DONE;
        public byte CLASS_0_DONE
        {
            get { return this.m_cLASS_0_DONE; }
            internal set { this.m_cLASS_0_DONE = value; }
        }

        private byte m_cLASS_1_DONE;
        public byte CLASS_1_DONE
        {
            get { return this.m_cLASS_1_DONE; }
            internal set { this.m_cLASS_1_DONE = value; }
        }

        private byte m_tMSI_DONE;
        public byte TMSI_DONE
        {
            get { return this.m_tMSI_DONE; }
            internal set { this.m_tMSI_DONE = value; }
        }

        private byte m_oRDERED_TMSIS;
        public byte ORDERED_TMSIS
        {
            get { return this.m_oRDERED_TMSIS; }
            internal set { this.m_oRDERED_TMSIS = value; }
        }

        private byte m_bROADCAST_DONE;
        public byte BROADCAST_DONE
        {
            get { return this.m_bROADCAST_DONE; }
            internal set { this.m_bROADCAST_DONE = value; }
        }

        private byte m_rESERVED;
        public byte RESERVED
        {
            get { return this.m_rESERVED; }
            internal set { this.m_rESERVED = value; }
        }

        private byte m_aDD_LENGTH;
        public byte ADD_LENGTH
        {
            get { return this.m_aDD_LENGTH; }
            internal set { this.m_aDD_LENGTH = value; }
        }

        private ReadOnlyCollection<byte> m_aDD_PFIELD_ARRAY;
        public ReadOnlyCollection<byte> ADD_PFIELD_ARRAY
        {
            get
            {
                if ((this.m_aDD_PFIELD_ARRAY != null))
                {
                    return this.m_aDD_PFIELD_ARRAY;
                }
                this.m_aDD_PFIELD_ARRAY = new ReadOnlyCollection<byte>(new List<byte>());
                return this.m_aDD_PFIELD_ARRAY;
            }
            internal set
            {
                this.m_aDD_PFIELD_ARRAY = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, Byte SDU_INCLUDED, Byte EXT_BCAST_SDU_LENGTH_IND, Byte EXT_BCAST_SDU_LENGTH)
        {
            this.m_cONFIG_MSG_SEQ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            this.m_aCC_MSG_SEQ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            this.m_cLASS_0_DONE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.m_cLASS_1_DONE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.m_tMSI_DONE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.m_oRDERED_TMSIS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.m_bROADCAST_DONE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.m_rESERVED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.m_aDD_LENGTH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            int capacity;
            if ((this.m_aDD_LENGTH > 8))
            {
                capacity = 8;
            }
            else
            {
                capacity = this.m_aDD_LENGTH;
            }
            List<byte> items = new List<byte>(capacity);
            int i = 0;
            while ((i < 8) && (i < this.m_aDD_LENGTH))
            {
                items.Add(
                  DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                i = (i + 1);
            }
            this.m_aDD_PFIELD_ARRAY = new ReadOnlyCollection<byte>(items);
        }
    }

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeExtendedPagingChannelAssignment
    {
        private byte m_rESPOND;
        public byte RESPOND
        {
            get { return this.m_rESPOND; }
            internal set { this.m_rESPOND = value; }
        }

        private byte m_fREQ_INCL;
        public byte FREQ_INCL
        {
            get { return this.m_fREQ_INCL; }
            internal set { this.m_fREQ_INCL = value; }
        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_FREQ_INCL
        {
            private byte m_bAND_CLASS;
            public byte BAND_CLASS
            {
                get { return this.m_bAND_CLASS; }
                internal set { this.m_bAND_CLASS = value; }
            }

            private ushort m_cDMA_FREQ;
            public ushort CDMA_FREQ
            {
                get { return this.m_cDMA_FREQ; }
                internal set { this.m_cDMA_FREQ = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.m_bAND_CLASS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                this.m_cDMA_FREQ = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
                return;
            }

            public TagINCL_FREQ_INCL()
            { }
        }

        private TagINCL_FREQ_INCL m_optionalINCL_FREQ_INCL;
        public TagINCL_FREQ_INCL OptionalINCL_FREQ_INCL
        {
            get { return this.m_optionalINCL_FREQ_INCL; }
            internal set { this.m_optionalINCL_FREQ_INCL = value; }
        }

        private ReadOnlyCollection<ushort> m_contents;
        public ReadOnlyCollection<ushort> Contents
        {
            get
            {
                if ((this.m_contents == null))
                {
                    this.m_contents = new ReadOnlyCollection<ushort>(new List<ushort>());
                }

                return this.m_contents;
            }
            internal set
            {
                this.m_contents = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.m_rESPOND = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.m_fREQ_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if ((this.m_fREQ_INCL == 1))
            {
                TagINCL_FREQ_INCL tagINCL_FREQ_INCL = new TagINCL_FREQ_INCL();
                tagINCL_FREQ_INCL.Decode(frame, cursor, context);
                this.m_optionalINCL_FREQ_INCL = tagINCL_FREQ_INCL;
            }

            List<ushort> items = new List<ushort>(1024);
            int i = 0;
            while ((i < 1024))
            {
                if ((cursor.BitsLeft < 9))
                {
                    break;
                }
                items.Add(
                  (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9));
                i = i + 1;
            }
            this.m_contents = new ReadOnlyCollection<ushort>(items);
            return;
        }

        public IeExtendedPagingChannelAssignment()
        {
        }
    }
}
