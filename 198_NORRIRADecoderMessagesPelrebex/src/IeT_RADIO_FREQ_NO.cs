using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	/// <summary>
	/// This class implements the IeT_RADIO_FREQ_NO information element
	/// </summary>
	/// <remarks>
	/// Band_Indicator: 0 -> DCS1800 , 1 -> PCS1900 
	/// ARFCN Range for DCS1800(Band_IND=0): 512 - 885       
	/// ARFCN Range for PCS1900 (Band_IND=1): 512 - 810 
	/// </remarks>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeT_RADIO_FREQ_NO
	{
		#region Private Fields

		private byte m_bandIndicator;
		private ushort m_arfcn;
		#endregion


		#region Properties
		/// <summary>
		/// whether the arfcn is in DCS1800 or PCS1900
		/// </summary>
		/// <remarks>
		/// 0 = DCS1800 , 1 = PCS1900 
		/// </remarks>
		public byte bandIndicator
		{
			get
			{
				return this.m_bandIndicator;
			}
			internal set
			{
				this.m_bandIndicator = value;
			}
		}


		/// <summary>
		/// the radio frequency's channel number.
		/// </summary>
		/// <remarks>
		/// Range for DCS1800(Band_IND=0): 512 - 885       
		/// Range for PCS1900 (Band_IND=1): 512 - 810 
		/// </remarks>
		public ushort arfcn
		{
			get
			{
				return this.m_arfcn;
			}
			internal set
			{
				this.m_arfcn = value;
			}
		}
		#endregion

		/// <summary>This method decodes the IeT_RADIO_FREQ_NO Information element.
		/// </summary>
		/// <param name="frame">DataFrame</param>
		/// <param name="cursor">location of the fields in the DataFrame</param>
		/// <param name="context">DecoderContext context holding the thread object.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//////////////////////////////////
			// bandIndicator Band_Indicator
			//////////////////////////////////		
			uint tmpVal = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			byte[] valueHelper = new byte[2];
			Cursor readingcursor;

			valueHelper[0] = (byte)((tmpVal >> 8) & 0xFF);
			valueHelper[1] = (byte)(tmpVal & 0xFF);
			readingcursor = new Cursor<byte>(16, true);
			this.bandIndicator = (byte)DataBitConverter.ToUInt32BigEndian(valueHelper, readingcursor, 1);

			//////////////////////////////////
			// arfcn Radio_Frequency_Channel_Number
			//////////////////////////////////		
			this.arfcn = (ushort)DataBitConverter.ToUInt32BigEndian(valueHelper, readingcursor, 15);

		}// End of Decode		
	}
}
