using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePagingChannelAssignment
    {
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_FREQ_INCL
        {
            public ushort CDMA_FREQ
            {
                get
                {
                    return this.dzw;
                }
                internal set
                {
                    this.dzw = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.CDMA_FREQ = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
            }

            private ushort dzw;
        }

        public byte RESPOND
        {
            get
            {
                return this.dzt;
            }
            internal set
            {
                this.dzt = value;
            }
        }

        public byte FREQ_INCL
        {
            get
            {
                return this.dzu;
            }
            internal set
            {
                this.dzu = value;
            }
        }

        public IePagingChannelAssignment.TagINCL_FREQ_INCL OptionalINCL_FREQ_INCL
        {
            get
            {
                return this.dzv;
            }
            internal set
            {
                this.dzv = value;
            }
        }

        public ReadOnlyCollection<ushort> Contents
        {
            get
            {
                if (this.m_contents == null)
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
            this.RESPOND = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.FREQ_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (this.FREQ_INCL == 1)
            {
                IePagingChannelAssignment.TagINCL_FREQ_INCL optionalINCL_FREQ_INCL = new IePagingChannelAssignment.TagINCL_FREQ_INCL();
                optionalINCL_FREQ_INCL.Decode(frame, cursor, context);
                this.OptionalINCL_FREQ_INCL = optionalINCL_FREQ_INCL;
            }
            List<ushort> list = new List<ushort>(1024);
            for (int i = 0; i < 1024; i++)
            {
                if (cursor.BitsLeft < 9)
                {
                    break;
                }
                list.Add((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9));
            }
            this.Contents = new ReadOnlyCollection<ushort>(list);
        }

        private ReadOnlyCollection<ushort> m_contents;

        private byte dzt;

        private byte dzu;

        private IePagingChannelAssignment.TagINCL_FREQ_INCL dzv;
    }
}
