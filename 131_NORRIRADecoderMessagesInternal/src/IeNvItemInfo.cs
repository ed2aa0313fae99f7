#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Internal
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Messages.Tup;
    using NORRIRA.IdentityRepository;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeNvItemInfo
    {
        #region Fields
        private byte m_ver;
        private ushort m_length;
        private ReadOnlyCollection<byte> m_contents;
        #endregion // Fields

        #region Accessors
        public byte ver
        {
            get { return this.m_ver; }
            internal set { this.m_ver = value; }
        }
        public ushort length
        {
            get { return this.m_length; }
            internal set { this.m_length = value; }
        }
        public ReadOnlyCollection<byte> Contents
        {
            get
            {
                if(this.m_contents == null)
                {
                    this.m_contents = new ReadOnlyCollection<byte>(new List<byte>());
                }

                return this.m_contents;
            }
            internal set { this.m_contents = value; }
        }

        #endregion // Accessors

        #region Public Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ver = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.length = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            List<Byte> acc = new List<Byte>(length >= UInt16.MaxValue ? UInt16.MaxValue : length);
            for(int j = 0; j < UInt16.MaxValue && j < this.length; j++)
            {
                acc.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }

            this.Contents = new ReadOnlyCollection<byte>(acc);
        }
        #endregion // Public Methods
    }
}
