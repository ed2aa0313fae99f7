using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Windows;


namespace NORRIRA.Decoder.Messages.Data
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeServiceStatusFtp
	{
		#region IE Fields
		byte m_serviceStatusFtp;
		#endregion

		#region IE Properties
		public byte ServiceStatusFtp 
		{ 
			get
			{
				return m_serviceStatusFtp;
			}
			internal set
			{
				m_serviceStatusFtp = value;
			}			
		}
		#endregion
		

		#region General Methods
	    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context )
		{
			ServiceStatusFtp = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
if((( ServiceStatusFtp < 1 ) || ( ServiceStatusFtp > 4 )))
{
context.AddRangeFaultWarning( "INCORRECT_VALUE"
	, ServiceStatusFtp
	, "ServiceStatusFtp"
	, cursor.BitPosition -8
	, cursor.BitPosition -1);
}

		}
		#endregion
	}
}
