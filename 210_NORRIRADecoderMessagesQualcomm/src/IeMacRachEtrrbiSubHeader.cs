using System;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.Qualcomm
{
	/// <summary>
	/// Contains the fields of a MAC subheader carrying a backoff indicator.
	/// </summary>
	[Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMacRachEtrrbiSubHeader
	{

		private byte e; // 1 Bit
		private byte t; // 1 Bit
		private byte rr; // 2 Bits
		private byte bi;// 4 Bits



		#region Public properties

		/// <summary>
		/// Gets or sets the E. The length indicator indicating 
		/// whether the RE field is followed by a new subheader (E = &quot;1&quot;) or not (E = &quot;0&quot;).
		/// </summary>
		public byte E
		{
            get { return this.e; }
            internal set { this.e = value; }
		}
		/// <summary>
		/// Gets or sets the T. The Type Field indicating whether BI or RR is included.
		/// </summary>
		public byte T
		{
            get { return this.t; }
            internal set { this.t = value; }
		}
		/// <summary>
		/// Gets or sets the RR. The Reserved bits;set to zero.
		/// </summary>
		public byte RR
		{
            get { return this.rr; }
            internal set { this.rr = value; }
		}
		/// <summary>
		/// Gets or sets the BI. The backoff indicator field identifying the backoff value. 
		/// </summary>
		public byte BI
		{
            get { return this.bi; }
            internal set { this.bi = value; }
		}
		#endregion
		#region Decoding
		/// <summary>
		/// Decodes data in the input frame into structured content and
		/// stores them in this object.
		/// </summary>
		/// <param name="frame">
		/// DataFrame containing input message.
		/// </param>
		/// <param name="cursor">
		/// The current position in frame data.
		/// </param>
		/// <param name="context">
		/// DecodeContext passed from decoder via Decode-method. The context contains
		/// configuration, unique ID tracking, Wireless Technology
		/// statistics and error reporting.
		/// </param>
		public void Decode(DataFrame frame, Cursor cursor,DecoderContext context)
		{

			this.E = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.T = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.RR = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			this.BI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
		}
		#endregion
	}
}
