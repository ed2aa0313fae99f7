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
    public class IeCellBared
    {
        #region Fields
        private byte m_reportVersion;
        #endregion // Fields

        #region Accessors
        public byte ReportVersion
        {
            get { return this.m_reportVersion; }
            internal set { this.m_reportVersion = value; }
        }

        #endregion // Accessors

        #region Public Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ReportVersion = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if(ReportVersion > 2)
            {
                context.AddRangeFaultWarning("Report version", this.ReportVersion, "R", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
        }
        #endregion // Public Methods
    }
}
