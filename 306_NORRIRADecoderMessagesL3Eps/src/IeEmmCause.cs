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
    /// 9.9.3.9	EMM cause
    /// Defined in  3GPP TS 24.301 version 10.1.0 Release 10
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeEmmCause
    {

        /// <summary>
        /// 9.9.3.9.1	EMM cause value
        /// </summary>
        private byte causeValue;
        public byte CauseValue
        {
            get { return causeValue; }
            internal set { causeValue = value; }
        }

        /// <summary>
        /// Decodes message.
        /// </summary>
        /// <param name="frame">Frame containing the data.</param>
        /// <param name="cursor">Current cursor in the frame to start reading data from.</param>
        /// <param name="context">Decoder context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            this.CauseValue = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

        }
    }
}
