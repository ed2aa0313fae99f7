#region Using Directives
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System;
using System.Diagnostics.CodeAnalysis;
#endregion

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
    [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeManualLoggingOffset
    {
        #region Properties

        // Gets and sets LogCodeOffset
        public UInt16 LogCodeOffset
        {
            get { return m_LogCodeOffset; }
            internal set { m_LogCodeOffset = value; }
        }
        private UInt16 m_LogCodeOffset;

        #endregion Properties

        #region methods
        // Decode IE
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, UInt32 equipmentId)
        {
            LogCodeOffset = (UInt16)((equipmentId & 0xF) << 12);
        }

        #endregion
    }
}
