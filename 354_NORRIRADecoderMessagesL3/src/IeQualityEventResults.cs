using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary></summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeQualityEventResults
	{
		private ReadOnlyCollection<IeTransportChannelIdentity> m__sequence_1;
		/// <summary></summary>
		public byte _sequence_1_size { get; internal set; }
		/// <summary></summary>
		public ReadOnlyCollection<IeTransportChannelIdentity> _sequence_1
		{
			get
			{
				if (m__sequence_1 == null)
				{ m__sequence_1 = new ReadOnlyCollection<IeTransportChannelIdentity>(new List<IeTransportChannelIdentity>()); }
				return m__sequence_1;
			}
			internal set
			{ m__sequence_1 = value; }
		}
		/// <summary></summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			_sequence_1_size = (byte) ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)) + 1);
			var _sequence_1ListLimit = (_sequence_1_size <= 32) ? _sequence_1_size : 32;
			var _sequence_1List = new List<IeTransportChannelIdentity>(_sequence_1ListLimit);
			for (int i=0; i<_sequence_1ListLimit && i < _sequence_1_size; i++)
			{
				IeTransportChannelIdentity _sequence_1Item = new IeTransportChannelIdentity();
				_sequence_1Item.Decode(frame, cursor, context);
				_sequence_1List.Add(_sequence_1Item);
			}
			_sequence_1 = new ReadOnlyCollection<IeTransportChannelIdentity>(_sequence_1List);
		}
	}
}
