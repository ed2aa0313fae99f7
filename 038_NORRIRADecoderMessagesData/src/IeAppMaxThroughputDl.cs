using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Windows;


namespace NORRIRA.Decoder.Messages.Data
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeAppMaxThroughputDl
	{
		#region IE Fields
		uint m_AppMaxThroughputDl;
		#endregion

		#region IE Properties
		public uint AppMaxThroughputDl 
		{ 
			get
			{
				return m_AppMaxThroughputDl;
			}
			internal set
			{
				m_AppMaxThroughputDl = value;
			}			
		}
		#endregion
		

		#region General Methods
	    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context )
		{
			AppMaxThroughputDl = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,32);
		}
		#endregion
	}
}
