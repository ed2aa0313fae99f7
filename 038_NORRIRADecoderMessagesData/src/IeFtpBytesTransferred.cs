using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Windows;


namespace NORRIRA.Decoder.Messages.Data
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeFtpBytesTransferred
	{
		#region IE Fields
		uint m_FtpBytesTransferred;
		#endregion

		#region IE Properties
		public uint FtpBytesTransferred 
		{ 
			get
			{
				return m_FtpBytesTransferred;
			}
			internal set
			{
				m_FtpBytesTransferred = value;
			}			
		}
		#endregion
		

		#region General Methods
	    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context )
		{
			FtpBytesTransferred = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,32);
		}
		#endregion
	}
}
