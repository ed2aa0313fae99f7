namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Text;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    /// <summary>
    /// Summary description for IeBlockRptAmrWbCmc.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeBlockRptAmrWbCmc
    {
        /// <summary>
        /// Private field for property
        /// </summary>
        byte m_length;

        /// <summary>
        /// Property getter/setter for Length
        /// </summary>
        public byte Length
        {
            get
            {
                return this.m_length;
            }

            internal set
            {
                this.m_length = value;
            }
        }

        /// <summary>
        /// Private field for property
        /// </summary>
        private ReadOnlyCollection<byte> m_codecMode;

        /// <summary>
        /// Property getter/setter for CodecMode
        /// </summary>
        public ReadOnlyCollection<byte> CodecMode
        {
            get
            {
                if (this.m_codecMode == null)
                {
                    this.m_codecMode = new ReadOnlyCollection<byte>(new List<byte>());
                }

                return this.m_codecMode;
            }

            internal set
            {
                this.m_codecMode = value;
            }
        }

        /// <summary>
        /// Decode IeBlockRptAmrWbCmc
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = frame.Data.ToByteBigEndian(cursor);
            {
                List<byte> _CodecMode = new List<byte>(24);
                for (int i = 0;  i < 24; i++)
                {
                    _CodecMode.Add((byte)frame.Data.ToUInt32BigEndian(cursor, 4));
                }

                this.CodecMode = _CodecMode.AsReadOnly();
            }
        }
    }
}
