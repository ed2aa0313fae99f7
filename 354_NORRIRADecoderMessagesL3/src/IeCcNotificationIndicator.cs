namespace NORRIRA.Decoder.Messages.L3
{
	using System;
	using System.CodeDom.Compiler;
	using System.Diagnostics.CodeAnalysis;
	using System.Text;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using System.Workflow.ComponentModel;
	using NORRIRA.Decoder.Messages.SharedUtility;
	
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCcNotificationIndicator
	{
		public byte Ext_O2 { get; internal set; }
		public byte NotificationDescription { get; internal set; }

		public void Decode( DataFrame frame, Cursor cursor, DecoderContext context)
		{

				// Decode (1) bits: Ext_O2 = Mandatory
				{
					uint temp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					Ext_O2 = (byte)temp;
				}
				// Decode (7) bits: NotificationDescription = Mandatory
				{
					uint temp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
					NotificationDescription = (byte)temp;
				}
		}
	}
}
