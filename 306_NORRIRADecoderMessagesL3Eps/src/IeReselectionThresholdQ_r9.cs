using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	/// <summary>
	/// This message is used by EMPSL when parsing Radio Resource Control messages.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeReselectionThresholdQ_r9
	{
		/// <summary>
		/// private variables
		/// </summary>
		private byte m_ReselectionThresholdQ_r9;

		///<summary>Element: ReselectionThresholdQ-r9
		///</summary>
		public byte ReselectionThresholdQ_r9
		{
			get
			{
				return this.m_ReselectionThresholdQ_r9;
			}
			internal set
			{
				this.m_ReselectionThresholdQ_r9 = value;
			}
		}

		/// <summary>
		/// This method decodes IeReselectionThresholdQ_r9 instance.
		/// </summary>
		/// <param name="frame">An instance of <see cref="T:NORRIRA.DataModel.DataFrame" />.</param>
		/// <param name="cursor">An instance of <see cref="T:NORRIRA.DataModel.Cursor" />.</param>
		/// <param name="context">An instance of <see cref="T:NORRIRA.Decoder.Framework.DecoderContext" />.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.ReselectionThresholdQ_r9 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
		}

		/// <summary>
		/// The constructor.
		/// </summary>
		public IeReselectionThresholdQ_r9()
		{
		}
	}
}
