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
    public class IeNORRIRA_HSPA_TYPE
    {
        #region Properties

        // Gets and sets type
        public byte type
        {
            get { return m_type; }
            internal set { m_type = value; }
        }
        private byte m_type;

        #endregion Properties


        #region Methods

        // Decoding IE
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
                type = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        #endregion
    }
}
