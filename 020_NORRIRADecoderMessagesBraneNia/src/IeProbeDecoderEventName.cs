using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// Probe decoder event names.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeProbeDecoderEventName
	{
		private byte length;

		private IeLength8AsciiString_8bit moduleName;

		private IeLength8AsciiString_8bit eventName;

		/// <summary>
		/// Length is at least four and cannot exceed 52.
		/// </summary>
		public byte Length
		{
			get
			{
				return length;
			}
			internal set
			{
				length = value;
			}
		}

		/// <summary>
		/// Name of protocol module
		/// </summary>
		public IeLength8AsciiString_8bit ModuleName
		{
			get
			{
				return moduleName;
			}
			internal set
			{
				moduleName = value;
			}
		}

		/// <summary>
		/// Description of event
		/// </summary>
		public IeLength8AsciiString_8bit EventName
		{
			get
			{
				return eventName;
			}
			internal set
			{
				eventName = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (Length < 4 || Length > 52)
			{
				context.AddRangeFaultWarning(STRINGS.GENERIC_RANGE, Length, "Length", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			cursor.PushBitLimit(Length * 8);
			try
			{
				IeLength8AsciiString_8bit ieLength8AsciiString_8bit = new IeLength8AsciiString_8bit();
				ieLength8AsciiString_8bit.Decode(frame, cursor, context);
				ModuleName = ieLength8AsciiString_8bit;
				IeLength8AsciiString_8bit ieLength8AsciiString_8bit2 = new IeLength8AsciiString_8bit();
				ieLength8AsciiString_8bit2.Decode(frame, cursor, context);
				EventName = ieLength8AsciiString_8bit2;
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
	}
}
