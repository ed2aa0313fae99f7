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
    public class IeNorriraAccessClass
    {
        #region Properties

        // Gets and sets AccessClassBit15_8
        public byte AccessClassBit15_8
        {
            get { return m_AccessClassBit15_8; }
            internal set { m_AccessClassBit15_8 = value; }
        }
        private byte m_AccessClassBit15_8;

        // Gets and sets AccessClassBit7_0
        public byte AccessClassBit7_0
        {
            get { return m_AccessClassBit7_0; }
            internal set { m_AccessClassBit7_0 = value; }
        }
        private byte m_AccessClassBit7_0;

        #endregion Properties


        #region Methods

        // Decoding IE
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            AccessClassBit15_8 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            AccessClassBit7_0 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        #endregion
    }
}
