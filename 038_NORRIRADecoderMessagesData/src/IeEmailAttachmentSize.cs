using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Windows;


namespace NORRIRA.Decoder.Messages.Data
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeEmailAttachmentSize
	{
		#region IE Fields
		uint m_EmailAttachmentSize;
		#endregion

		#region IE Properties
		public uint EmailAttachmentSize 
		{ 
			get
			{
				return m_EmailAttachmentSize;
			}
			internal set
			{
				m_EmailAttachmentSize = value;
			}			
		}
		#endregion
		

		#region General Methods
	    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context )
		{
			EmailAttachmentSize = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,32);
		}
		#endregion
	}
}
