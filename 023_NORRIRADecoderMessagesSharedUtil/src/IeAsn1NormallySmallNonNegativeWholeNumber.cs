using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.SharedUtility
{
    /// <summary>
    /// IeAsn1NormallySmallNonNegativeWholeNumber.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAsn1NormallySmallNonNegativeWholeNumber
    {
        /// <summary>
        /// Type property
        /// </summary>
        private byte m_type;
        /// <summary>
        /// OptionalSmallNumber property
        /// </summary>
        private System.Nullable<byte> m_optionalSmallNumber;
        /// <summary>
        /// OptionalLargeNumber property
        /// </summary>
        private IeAsn1PerSemiConstrainedWholeNumber m_optionalLargeNumber;
        /// <summary>
        /// Type get/set
        /// </summary>
        public byte Type
        {
            get
            {
                return this.m_type;
            }
            internal set
            {
                this.m_type = value;
            }
        }
        /// <summary>
        /// OptionalSmallNumber get/set
        /// </summary>
        public System.Nullable<byte> OptionalSmallNumber
        {
            get
            {
                return this.m_optionalSmallNumber;
            }
            internal set
            {
                this.m_optionalSmallNumber = value;
            }
        }
        /// <summary>
        /// OptionalLargeNumber get/set
        /// </summary>
        public IeAsn1PerSemiConstrainedWholeNumber OptionalLargeNumber
        {
            get
            {
                return this.m_optionalLargeNumber;
            }
            internal set
            {
                this.m_optionalLargeNumber = value;
            }
        }
        /// <summary>
        /// Decode.
        /// </summary>
        /// <param name="frame">frame.</param>
        /// <param name="cursor">cursor.</param>
        /// <param name="context">context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Type = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (this.Type == 0)
            {
                this.OptionalSmallNumber = new byte?((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6));
                return;
            }
            IeAsn1PerSemiConstrainedWholeNumber ieAsn1PerSemiConstrainedWholeNumber = new IeAsn1PerSemiConstrainedWholeNumber();
            ieAsn1PerSemiConstrainedWholeNumber.Decode(frame, cursor, context);
            this.OptionalLargeNumber = ieAsn1PerSemiConstrainedWholeNumber;
        }
        /// <summary>
        /// Value property
        /// </summary>
        public ushort Value
        {
            get
            {
                if (this.OptionalSmallNumber.HasValue)
                {
                    return this.OptionalSmallNumber.Value;
                }
                if (this.OptionalLargeNumber == null)
                {
                    return 0;
                }
                return this.OptionalLargeNumber.value;
            }
        }
    }
}
