namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
	/// <summary>
	/// The IeTransactionNumber represents IE TransactionNumber (3GPP TS 36.355 v11.1.0 6.5.2)
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[System.SerializableAttribute()]
	public class IeTransactionNumber
	{
		#region Fields
		private byte transactionNumber;
		#endregion
		#region Properties
		/// <summary>
		/// An identifier that is assigned by the source and is used to associate an LPP message with the corresponding acknowledgment LPP message. 
		/// </summary>
		public byte TransactionNumber
		{
			get
			{
				return transactionNumber;
			}
			internal set
			{
				transactionNumber = value;
			}
		}
		
		#endregion
		#region Methods
		/// <summary>
		/// Read a IeTransactionNumber
		/// </summary>
		/// <param name = "frame">Data buffer with input data</param>
		/// <param name = "cursor">Positional cursor pointing into frame for data to be read</param>
		/// <param name = "context">An object with runtime information related to the decoding process</param>
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			// Read TransactionNumber
			TransactionNumber = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
		#endregion
	}
}
