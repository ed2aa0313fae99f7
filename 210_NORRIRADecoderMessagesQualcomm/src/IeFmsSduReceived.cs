using System;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	/// <summary>
	/// Metadata of PDCP SDU Reception Information.
	/// </summary>
	[Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeFmsSduReceived
	{
        private byte pdcpSduReceived;
		private ushort sn;

        /// <summary>
        /// Gets the <c>PdcpSduReceived</c> of this IeFmsSduReceived.
        /// </summary>
        public byte PdcpSduReceived
        {
            get { return this.pdcpSduReceived; }
            internal set { this.pdcpSduReceived = value; }
        }

        /// <summary>
        /// Gets the <c>SN</c> of this IeFmsSduReceived.
        /// </summary>
        public ushort SN
        {
            get { return this.sn; }
            internal set { this.sn = value; }
        }

        /// <summary>
        /// Decodes data in the input frame into structured content and
        /// stores them in this object.
        /// </summary>
        /// <param name="frame">
        ///  DataFrame containing input message.
        /// </param>
        /// <param name="cursor">
        /// The current position in frame data.
        /// </param>
        /// <param name="context">
        /// DecodeContext passed from decoder via Decode-method. The context
        /// contains configuration, unique ID tracking, Wireless Technology
        /// statistics and error reporting.
        /// </param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort sn)
		{
            this.PdcpSduReceived = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,
                cursor,1);
			

            this.SN = sn;
		}
	}
}
