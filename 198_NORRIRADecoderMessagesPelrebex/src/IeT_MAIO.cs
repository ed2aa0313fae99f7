using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	/// <summary>
	/// This class implements the IeT_MAIO information element
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeT_MAIO
	{

		#region Private Fields

		private byte m_maio;
		#endregion


		#region Properties

		/// <summary>
		/// the radio frequency hopping index offset.
		/// </summary>
		public byte maio
		{
			get
			{
				return this.m_maio;
			}
			internal set
			{
				this.m_maio = value;
			}
		}
		#endregion

		/// <summary>This method decodes the IeT_MAIO Information element.
		/// </summary>
		/// <param name="frame">DataFrame</param>
		/// <param name="cursor">location of the fields in the DataFrame</param>
		/// <param name="context">DecoderContext context holding the thread object.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//////////////////////////////////
			// maio ASN.1 Long
			//////////////////////////////////		
			maio = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

		}// End of Decode		
	}
}
