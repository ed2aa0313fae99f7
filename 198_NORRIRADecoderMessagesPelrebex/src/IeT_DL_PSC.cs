using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	/// <summary>
	/// This class implements the IeT_DL_PSC information element
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeT_DL_PSC
	{
		#region Private Fields

		private ushort m_primaryScramblingCode;
		#endregion


		#region Properties

		/// <summary>
		/// The Downlink PSC client field
		/// </summary>
		public ushort PrimaryScramblingCode
		{
			get
			{
				return this.m_primaryScramblingCode;
			}
			internal set
			{
				this.m_primaryScramblingCode = value;
			}
		}

		
		#endregion

		/// <summary>This method decodes the IeT_DL_PSC Information element.
		/// </summary>
		/// <param name="frame">DataFrame</param>
		/// <param name="cursor">location of the fields in the DataFrame</param>
		/// <param name="context">DecoderContext context holding the thread object.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//////////////////////////////////
			// PrimaryScramblingCode ASN.1 Long
			//////////////////////////////////		
			this.PrimaryScramblingCode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}// End of Decode

		
	}
}
