using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	/// <summary>
	/// This class implements the IeT_TSC information element
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeT_TSC
	{

		#region Private Fields

		private byte m_tsc;
		#endregion


		#region Properties

		/// <summary>
		/// The Training sequence code
		/// </summary>
		public byte tsc
		{
			get
			{
				return this.m_tsc;
			}
			internal set
			{
				this.m_tsc = value;
			}
		}
		#endregion

		/// <summary>This method decodes the IeT_TSC Information element.
		/// </summary>
		/// <param name="frame">DataFrame</param>
		/// <param name="cursor">location of the fields in the DataFrame</param>
		/// <param name="context">DecoderContext context holding the thread object.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//////////////////////////////////
			// tsc TSC
			//////////////////////////////////		
			tsc = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

		}// End of Decode		
	}
}
