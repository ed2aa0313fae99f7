using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	/// <summary>
	/// This class implements the IeT_CPICH_RSCP_LEV information element
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeT_CPICH_RSCP_LEV
	{

		#region Private Fields

		private sbyte m_rscp;
		#endregion


		#region Properties

		/// <summary>
		/// The Cpich RSCP Level client field
		/// </summary>
		public sbyte Rscp
		{
			get
			{
				return this.m_rscp;
			}
			internal set
			{
				this.m_rscp = value;
			}
		}

		#endregion

		/// <summary>This method decodes the IeT_CPICH_RSCP_LEV Information element.
		/// </summary>
		/// <param name="frame">DataFrame</param>
		/// <param name="cursor">location of the fields in the DataFrame</param>
		/// <param name="context">DecoderContext context holding the thread object.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//////////////////////////////////
			// Rscp CPICH_RSCP_LEV - raw 8 bits
			//////////////////////////////////		
			this.Rscp = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);

		}// End of Decode		
	}
}
