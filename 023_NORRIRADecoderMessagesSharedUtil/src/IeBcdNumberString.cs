using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.SharedUtility
{
    /// <summary>
    /// IeBcdNumberString.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeBcdNumberString
    {
        /// <summary>
        /// Number property
        /// </summary>
        private ReadOnlyCollection<byte> m_number;
        /// <summary>
        /// Number get/set
        /// </summary>
        public ReadOnlyCollection<byte> Number
        {
            get
            {
                if (this.m_number == null)
                {
                    // The list is only ever empty when we didn't decode it even once
                    this.m_number = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return this.m_number;
            }
            internal set
            {
                this.m_number = value;
            }
        }
        /// <summary>
        /// Decode.
        /// </summary>
        /// <param name="frame">frame.</param>
        /// <param name="cursor">cursor.</param>
        /// <param name="context">context.</param>
        /// <param name="numberOfOctets">numberOfOctets.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, int numberOfOctets)
        {
            List<byte> number = new List<byte>();
            for (int octetIndex = 0; octetIndex < numberOfOctets && cursor.BitsLeft >= 8 && octetIndex < 128; octetIndex++)
            {
                byte highDigit = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                number.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
                number.Add(highDigit);
            }
            this.Number = new ReadOnlyCollection<byte>(number);
        }
    }
}
