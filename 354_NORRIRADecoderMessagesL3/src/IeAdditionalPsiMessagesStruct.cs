/*
 * Reads four fixed-width bit fields from the frame at the shared cursor, one after another, and
 * stores each as a byte. There are no flags or branches, so every call takes exactly five bits.
 */
using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable(), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeAdditionalPsiMessagesStruct
	{
		//----------------------------------
		// Components

		public Byte nonGsmInformation
		{
			get;
			internal set;
		}
		public Byte psi8_Broadcast
		{
			get;
			internal set;
		}
		public Byte psi3ter_Broadcast
		{
			get;
			internal set;
		}
		public Byte psi3quater_Broadcast
		{
			get;
			internal set;
		}

		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// This field is two bits wide, so it holds 0 to 3. The three fields after it are
			// single bits and hold 0 or 1.
			nonGsmInformation = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			psi8_Broadcast = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			psi3ter_Broadcast = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			psi3quater_Broadcast = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		}
	}
}
