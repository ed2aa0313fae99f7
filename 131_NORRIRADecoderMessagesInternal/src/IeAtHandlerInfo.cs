#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Internal
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Messages.Tup;
    using NORRIRA.IdentityRepository;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeAtHandlerInfo
    {
        #region Fields
        private byte m_info;
        #endregion // Fields

        #region Accessors
        public byte info
        {
            get { return this.m_info; }
            internal set { this.m_info = value; }
        }

        #endregion // Accessors

        #region Public Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.info = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if(info > 4)
            {
                context.AddRangeFaultWarning("AT Handler info", this.info, "R", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
        }
        #endregion // Public Methods
    }
}
