using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	/// <summary>
	/// This class implements the IeT_CPICH_EC2N0_LEV information element
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeT_CPICH_EC2N0_LEV
	{
		#region Private Fields

		private sbyte m_ecNO;
		#endregion


		#region Properties
		/// <summary>
		/// The Cpich EC/NO Level client field
		/// </summary>
		public sbyte EcNO
		{
			get
			{
				return this.m_ecNO;
			}
			internal set
			{
				this.m_ecNO = value;
			}
		}

		#endregion

		/// <summary>This method decodes the IeT_CPICH_Ec_NO Information element.
		/// </summary>
		/// <param name="frame">DataFrame</param>
		/// <param name="cursor">location of the fields in the DataFrame</param>
		/// <param name="context">DecoderContext context holding the thread object.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//////////////////////////////////
			// EcNO CPICH_EC2N0_LEV - raw 8 bits
			//////////////////////////////////		
			this.EcNO = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);

		}// End of Decode		
	}
}
