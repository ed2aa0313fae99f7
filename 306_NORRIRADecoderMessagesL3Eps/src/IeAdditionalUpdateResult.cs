using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Core;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// 9.9.3.43	Additional update result
    /// Defined in  3GPP TS 24.301 version 10.1.0 Release 10
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeAdditionalUpdateResult
    {

        /// <summary>
        /// 9.9.3.43.1	Value (octet 3)
        /// </summary>
        private AdditionalUpdateResultValue value;
        public AdditionalUpdateResultValue Value
        {
            get { return this.value; }
            internal set { this.value = value; }
        }

        /// <summary>
        /// Decodes message.
        /// </summary>
        /// <param name="frame">Frame containing the data.</param>
        /// <param name="cursor">Current cursor in the frame to start reading data from.</param>
        /// <param name="context">Decoder context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            cursor.Move(2);
            int value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            {
                this.Value = (AdditionalUpdateResultValue)value;
            }
        }
    }
}
