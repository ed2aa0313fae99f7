using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
	public class IeUSCH_TransportChannelsInfo
	{
		private ReadOnlyCollection<_sequence_1Element> m__sequence_1;
		public Byte _sequence_1_size { get; internal set; }
		public ReadOnlyCollection<_sequence_1Element> _sequence_1
		{
			get
			{
				if (m__sequence_1 == null)
				{
					m__sequence_1 = new ReadOnlyCollection<_sequence_1Element>(new List<_sequence_1Element> ());
				}
				return m__sequence_1;
			}
			internal set { m__sequence_1 = value; }
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{

		    this._sequence_1_size = (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);

		    var _sequence_1Size = ((this._sequence_1_size > 32) ? 32 : this._sequence_1_size);
		    var _sequence_1IE = new List<_sequence_1Element>(_sequence_1Size);

		    for (var _sequence_1Value = 0; _sequence_1Value < 32 && _sequence_1Value < this._sequence_1_size; ++_sequence_1Value)
		    {
		        var _sequence_1 = new _sequence_1Element ();
		        _sequence_1.Decode (frame, cursor, context);
		        _sequence_1IE.Add(_sequence_1);
		    }
		    this._sequence_1 = new ReadOnlyCollection<_sequence_1Element> (_sequence_1IE);
		}

		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
		public class _sequence_1Element			
		{
			public IeTransportChannelIdentity usch_TransportChannelIdentity { get; internal set; }
			public IeTransportFormatSet usch_TFS { get; internal set; }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
		        // Decode IE: 'usch_TransportChannelIdentity'
		        var usch_TransportChannelIdentity = new IeTransportChannelIdentity ();
		        usch_TransportChannelIdentity.Decode (frame, cursor, context);
		        this.usch_TransportChannelIdentity = usch_TransportChannelIdentity;
		        // Decode IE: 'usch_TFS'
		        var usch_TFS = new IeTransportFormatSet ();
		        usch_TFS.Decode (frame, cursor, context);
		        this.usch_TFS = usch_TFS;
			}
		}
	}
}
