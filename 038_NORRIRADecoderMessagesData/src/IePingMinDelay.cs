using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Windows;


namespace NORRIRA.Decoder.Messages.Data
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IePingMinDelay
	{
		#region IE Fields
		uint m_PingMinDelay;
		#endregion

		#region IE Properties
		public uint PingMinDelay 
		{ 
			get
			{
				return m_PingMinDelay;
			}
			internal set
			{
				m_PingMinDelay = value;
			}			
		}
		#endregion
		

		#region General Methods
	    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context )
		{
			PingMinDelay = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,32);
		}
		#endregion
	}
}
