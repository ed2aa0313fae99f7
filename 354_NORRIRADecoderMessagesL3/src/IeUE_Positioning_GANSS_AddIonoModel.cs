using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUE_Positioning_GANSS_AddIonoModel
	{
		
		private ReadOnlyCollection<Byte> m__BitStringArray_dataID; 
		
		public ReadOnlyCollection<Byte> _BitStringArray_dataID
		{
		get 
		{ 
		if (m__BitStringArray_dataID == null)
		{
		m__BitStringArray_dataID = new ReadOnlyCollection<Byte>(new List<Byte>());;
		}
			return m__BitStringArray_dataID; 
		}
			internal set { m__BitStringArray_dataID = value; }
		}
		
		public IeUE_Positioning_GPS_IonosphericModel alpha_beta_parameters { get; internal set; } 
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Element _BitStringArray_dataID
			List<Byte> _BitStringArray_dataIDList = new List<Byte>(2);
			for (int i = 0; i < 2; i++)
			{
				// Element _BitStringArray_dataID
				UInt32 _BitStringArray_dataIDTemp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				_BitStringArray_dataIDList.Add((Byte) _BitStringArray_dataIDTemp);
			}
			_BitStringArray_dataID = new ReadOnlyCollection<Byte>(_BitStringArray_dataIDList);
			// Element alpha_beta_parameters 
			IeUE_Positioning_GPS_IonosphericModel palpha_beta_parameters = new IeUE_Positioning_GPS_IonosphericModel();
			palpha_beta_parameters.Decode(frame, cursor, context);
			alpha_beta_parameters = palpha_beta_parameters;
		}
	}
}
