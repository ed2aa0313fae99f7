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
    /// 9.9.3.38	LCS indicator
    /// Defined in  3GPP TS 24.301 version 10.1.0 Release 10
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeLcsIndicator
    {

        /// <summary>
        /// 9.9.3.38.1	LCS indicator value
        /// The length of the LCS indicator contents is 1 octet, as shown in figure 9.9.3.38.1.
        /// </summary>
        private byte lcsIndicatorValue;
        public byte LcsIndicatorValue
        {
            get { return lcsIndicatorValue; }
            internal set { lcsIndicatorValue = value; }
        }

        /// <summary>
        /// Decodes message.
        /// </summary>
        /// <param name="frame">Frame containing the data.</param>
        /// <param name="cursor">Current cursor in the frame to start reading data from.</param>
        /// <param name="context">Decoder context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            this.LcsIndicatorValue = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);

        }
    }
}
