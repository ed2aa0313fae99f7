/*
 * Decodes a count-prefixed list of channel numbers. A big-endian 16-bit count is read, and a range
 * warning is recorded when it exceeds 30. At most 30 IeTupChannelNumber entries are then decoded
 * in turn from the same cursor into a read-only collection.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Tup;

namespace NORRIRA.Decoder.Messages.Internal
{
	/// <summary>
	/// Description of IeTupProtocolReport_ChannelNumberList
	/// </summary>
	[Serializable]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTupProtocolReport_ChannelNumberList
	{
		ushort m_NumberOfChannels;
		ReadOnlyCollection<IeTupChannelNumber> m_channels;
				
		public ushort NumberOfChannels
		{
			get {return m_NumberOfChannels;}
			internal set{m_NumberOfChannels = value;}
		}
		
		public ReadOnlyCollection<IeTupChannelNumber> Channels
		{
			get
			{
				// Lazily supplies an empty collection, so Channels is not null before Decode has
				// run.
				if (m_channels == null) {m_channels = new ReadOnlyCollection<IeTupChannelNumber>(new List<IeTupChannelNumber>());} 
				return m_channels;
			}
			internal set {m_channels = value;}
		}

		public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			NumberOfChannels = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			if (NumberOfChannels > 30)
			{
				// The reported span covers the two count bytes just read, from sixteen bits before
				// the cursor up to the bit just before it.
				context.AddRangeFaultWarning(
					 "NumberOfChannels"
					, NumberOfChannels
					, "NumberOfChannels_MAX"
					, cursor.BitPosition - ((2) * 8)
					, cursor.BitPosition - 1);
			}
	
			var cnt = NumberOfChannels;
			// A count of 45 decodes only 30 entries. The warning above is what records the excess.
			if (cnt > 30) cnt = 30;
			var list = new List<IeTupChannelNumber>((int)cnt);
			for (int __i = 0; __i < cnt && __i < 30; __i++)
			{
				var _2 = new IeTupChannelNumber();
				_2.Decode(frame, cursor, context);
				list.Add(_2);
			}
			Channels = new ReadOnlyCollection<IeTupChannelNumber>(list);
		}
	}
}
