using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	/// <summary>
	/// This class implements the IeT_UTRAN_RSSI_LEV information element
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeT_UTRAN_RSSI_LEV
	{
		#region Private Fields

		private sbyte m_rssi;
		#endregion


		#region Properties
		/// <summary>
		/// Rssi client field
		/// </summary>
		public sbyte rssi
		{
			get
			{
				return this.m_rssi;
			}
			internal set
			{
				this.m_rssi = value;
			}
		}
		#endregion

		/// <summary>This method decodes the IeT_Utran_RSSI_Lev Information element.
		/// </summary>
		/// <param name="frame">DataFrame</param>
		/// <param name="cursor">location of the fields in the DataFrame</param>
		/// <param name="context">DecoderContext context holding the thread object.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//////////////////////////////////
			// rssi UTRAN_RSSI_LEV - raw 8 bits
			//////////////////////////////////		
			this.rssi = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);

		}// End of Decode		
	}
}
