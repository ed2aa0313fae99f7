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
    public class IeNorriraWcdmaStayOnCellConfig
    {
        #region Properties

        // Gets and sets UARFCN
        public UInt16 UARFCN
        {
            get { return m_UARFCN; }
            internal set { m_UARFCN = value; }
        }
        private UInt16 m_UARFCN;

        // Gets and sets SC
        public UInt16 SC
        {
            get { return m_SC; }
            internal set { m_SC = value; }
        }
        private UInt16 m_SC;

        #endregion Properties

        #region Methods

        // Decoding IE
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            UARFCN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            SC = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }

        #endregion
    }
}
