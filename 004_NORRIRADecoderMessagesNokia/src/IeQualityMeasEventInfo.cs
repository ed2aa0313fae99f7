/*
 * Reads a transport channel id as a big-endian 16-bit value, then moves the cursor 16 further, so
 * the next read starts after the skipped span.
 */
using System;
using System.Text;
using System.Xml.Schema;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Nokia
{
	[Serializable(), System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeQualityMeasEventInfo
	{

		private ushort transportChannelId;

		public ushort trChId
		{
			get
			{
				return this.transportChannelId;
			}

			internal set
			{
				this.transportChannelId = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.trChId = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			cursor.Move(16);
		}

	}

}
