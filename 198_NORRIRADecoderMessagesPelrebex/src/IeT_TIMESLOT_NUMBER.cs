using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	/// <summary>
	/// This class implements the IeT_TIMESLOT_NUMBER information element
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeT_TIMESLOT_NUMBER
	{
		#region Private Fields

		private byte m_timeslotNumber;
		#endregion


		#region Properties
		/// <summary>
		///the time slot number. 
		/// </summary>
		public byte timeslotNumber
		{
			get
			{
				return this.m_timeslotNumber;
			}
			internal set
			{
				this.m_timeslotNumber = value;
			}
		}

		#endregion

		/// <summary>This method decodes the IeT_TIMESLOT_NUMBER Information element.
		/// </summary>
		/// <param name="frame">DataFrame</param>
		/// <param name="cursor">location of the fields in the DataFrame</param>
		/// <param name="context">DecoderContext context holding the thread object.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//////////////////////////////////
			// timeslotNumber ASN.1 Long
			//////////////////////////////////		
			timeslotNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

		}// End of Decode		
	}
}
