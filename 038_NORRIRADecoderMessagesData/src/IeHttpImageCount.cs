using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Windows;


namespace NORRIRA.Decoder.Messages.Data
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeHttpImageCount
	{
		#region IE Fields
		uint m_HttpImageCount;
		#endregion

		#region IE Properties
		public uint HttpImageCount 
		{ 
			get
			{
				return m_HttpImageCount;
			}
			internal set
			{
				m_HttpImageCount = value;
			}			
		}
		#endregion
		

		#region General Methods
	    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context )
		{
			HttpImageCount = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,32);
		}
		#endregion
	}
}
