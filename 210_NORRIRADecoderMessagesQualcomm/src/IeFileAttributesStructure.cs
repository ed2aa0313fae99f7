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
    public class IeFileAttributesStructure
    {
        #region Properties

        // Gets and sets Attributes
        public UInt16 Attributes
        {
            get { return m_Attributes; }
            internal set { m_Attributes = value; }
        }
        private UInt16 m_Attributes;

        // Gets and sets BufferingOption
        public byte BufferingOption
        {
            get { return m_BufferingOption; }
            internal set { m_BufferingOption = value; }
        }
        private byte m_BufferingOption;

        // Gets and sets CleanupOption
        public byte CleanupOption
        {
            get { return m_CleanupOption; }
            internal set { m_CleanupOption = value; }
        }
        private byte m_CleanupOption;

        #endregion Properties


        #region Methods

        // Decoding IE
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Attributes = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            BufferingOption = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            CleanupOption = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        #endregion
    }
}
