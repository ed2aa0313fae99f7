namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Decoder.Messages.Sip;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeTfciNumber
    {
        private byte m_tfVal;

        public byte TfVal
        {
            get
            {
                return this.m_tfVal;
            }
            internal set
            {
                this.m_tfVal = value;
            }
        }

        private ReadOnlyCollection<byte> m_tfciIdx_Array;

        public ReadOnlyCollection<byte> TfciIdx_Array
        {
            get
            {
                if (this.m_tfciIdx_Array == null)
                {
                    this.m_tfciIdx_Array = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return this.m_tfciIdx_Array;
            }
            internal set
            {
                this.m_tfciIdx_Array = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.TfVal = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            var _list_tfciIdx_Array = new List<byte>(8);
            for (int i = 0; (i < 8)&&(cursor.BitsLeft>7); i++)
            {
                _list_tfciIdx_Array.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            this.TfciIdx_Array = new ReadOnlyCollection<byte>(_list_tfciIdx_Array);
        }
    }
}
