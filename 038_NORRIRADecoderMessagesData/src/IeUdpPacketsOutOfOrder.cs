using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Windows;


namespace NORRIRA.Decoder.Messages.Data
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeUdpPacketsOutOfOrder
	{
		#region IE Fields
		uint m_UdpPacketsOutOfOrder;
		#endregion

		#region IE Properties
		public uint UdpPacketsOutOfOrder 
		{ 
			get
			{
				return m_UdpPacketsOutOfOrder;
			}
			internal set
			{
				m_UdpPacketsOutOfOrder = value;
			}			
		}
		#endregion
		

		#region General Methods
	    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context )
		{
			UdpPacketsOutOfOrder = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,32);
		}
		#endregion
	}
}
