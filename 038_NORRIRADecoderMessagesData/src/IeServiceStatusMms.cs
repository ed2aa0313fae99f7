using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Windows;


namespace NORRIRA.Decoder.Messages.Data
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeServiceStatusMms
	{
		#region IE Fields
		byte m_serviceStatusMms;
		#endregion

		#region IE Properties
		public byte ServiceStatusMms 
		{ 
			get
			{
				return m_serviceStatusMms;
			}
			internal set
			{
				m_serviceStatusMms = value;
			}			
		}
		#endregion
		

		#region General Methods
	    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context )
		{
			ServiceStatusMms = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
if((( ServiceStatusMms < 1 ) || ( ServiceStatusMms > 7 )))
{
context.AddRangeFaultWarning( "INCORRECT_VALUE"
	, ServiceStatusMms
	, "ServiceStatusMms"
	, cursor.BitPosition -8
	, cursor.BitPosition -1);
}

		}
		#endregion
	}
}
