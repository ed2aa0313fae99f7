using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDSCH_TransportChannelsInfo
	{
		
		private ReadOnlyCollection<IeDSCH_TransportChannelsInfo._sequence_1Element> m__sequence_1; 
		
		public Byte _sequence_1_size { get; internal set; } 
		
		public ReadOnlyCollection<IeDSCH_TransportChannelsInfo._sequence_1Element> _sequence_1
		{
		get 
		{ 
		if (m__sequence_1 == null)
		{
		m__sequence_1 = new ReadOnlyCollection<IeDSCH_TransportChannelsInfo._sequence_1Element>(new List<IeDSCH_TransportChannelsInfo._sequence_1Element>());;
		}
			return m__sequence_1; 
		}
			internal set { m__sequence_1 = value; }
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Element _sequence_1Size 
			UInt32 _sequence_1SizeTemp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
			_sequence_1_size = (Byte)(_sequence_1SizeTemp + 1);
			List<IeDSCH_TransportChannelsInfo._sequence_1Element> _sequence_1List = new List<IeDSCH_TransportChannelsInfo._sequence_1Element>((_sequence_1_size > 32 ? 32 : _sequence_1_size));
			for (int i = 0; i < 32 && i < _sequence_1_size; i++)
			{
				// Element _sequence_1 
				IeDSCH_TransportChannelsInfo._sequence_1Element t_sequence_1 = new IeDSCH_TransportChannelsInfo._sequence_1Element();
				t_sequence_1.Decode(frame, cursor, context);
				_sequence_1List.Add(t_sequence_1);
			}
			_sequence_1 = new ReadOnlyCollection<IeDSCH_TransportChannelsInfo._sequence_1Element>(_sequence_1List);
		}
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class _sequence_1Element
		{
			
			public IeTransportChannelIdentity dsch_transport_channel_identity { get; internal set; } 
			
			public IeTransportFormatSet dsch_TFS { get; internal set; } 
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// Element dsch_transport_channel_identity 
				IeTransportChannelIdentity pdsch_transport_channel_identity = new IeTransportChannelIdentity();
				pdsch_transport_channel_identity.Decode(frame, cursor, context);
				dsch_transport_channel_identity = pdsch_transport_channel_identity;
				// Element dsch_TFS 
				IeTransportFormatSet pdsch_TFS = new IeTransportFormatSet();
				pdsch_TFS.Decode(frame, cursor, context);
				dsch_TFS = pdsch_TFS;
			}
		}
	}
}
