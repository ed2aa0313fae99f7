using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	/// <summary>
	/// This class implements the IeT_HSN information element
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeT_HSN
	{

		#region Private Fields

		private byte m_hsn;
		#endregion


		#region Properties

		/// <summary>
		/// the radio frequency hopping sequence number.
		/// </summary>
		public byte hsn
		{
			get
			{
				return this.m_hsn;
			}
			internal set
			{
				this.m_hsn = value;
			}
		}
		#endregion

		/// <summary>This method decodes the IeT_HSN Information element.
		/// </summary>
		/// <param name="frame">DataFrame</param>
		/// <param name="cursor">location of the fields in the DataFrame</param>
		/// <param name="context">DecoderContext context holding the thread object.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//////////////////////////////////
			// hsn ASN.1 Long
			//////////////////////////////////		
			hsn = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

		}// End of Decode		
	}
}
