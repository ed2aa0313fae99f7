using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.SharedUtility
{
    /// <summary>
    /// IeAsn1PerDynamicOctetString.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAsn1PerDynamicOctetString
    {
        /// <summary>
        /// octetstring property
        /// </summary>
        private ReadOnlyCollection<byte> m_octetstring;
        /// <summary>
        /// length property
        /// </summary>
        private IeAsn1PerSemiConstrainedWholeNumber length_value;
        /// <summary>
        /// length get/set
        /// </summary>
        public IeAsn1PerSemiConstrainedWholeNumber length
        {
            get
            {
                return this.length_value;
            }
            internal set
            {
                this.length_value = value;
            }
        }
        /// <summary>
        /// octetstring get/set
        /// </summary>
        public ReadOnlyCollection<byte> octetstring
        {
            get
            {
                if (this.m_octetstring == null)
                {
                    // The list is only ever empty when we didn't decode it even once
                    this.m_octetstring = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return this.m_octetstring;
            }
            internal set
            {
                this.m_octetstring = value;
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
            IeAsn1PerSemiConstrainedWholeNumber ieAsn1PerSemiConstrainedWholeNumber = new IeAsn1PerSemiConstrainedWholeNumber();
            ieAsn1PerSemiConstrainedWholeNumber.Decode(frame, cursor, context);
            this.length = ieAsn1PerSemiConstrainedWholeNumber;
            cursor.PushBitLimit(this.length.value * 8);
            try
            {
                List<byte> list = new List<byte>(16384);
                for (int octetIndex = 0; octetIndex < 16384 && cursor.BitsLeft > 7; octetIndex++)
                {
                    list.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                this.octetstring = new ReadOnlyCollection<byte>(list);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
        /// <summary>
        /// Octet string as hexadecimal text
        /// </summary>
        public string PayloadString
        {
            get
            {
                StringBuilder stringBuilder = new StringBuilder();
                foreach (byte octet in this.octetstring)
                {
                    stringBuilder.AppendFormat(CultureInfo.InvariantCulture, "{0:X2}", new object[]
                    {
                        octet
                    });
                }
                return stringBuilder.ToString();
            }
        }
    }
}
