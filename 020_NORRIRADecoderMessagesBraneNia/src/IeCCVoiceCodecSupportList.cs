using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	public class IeCCVoiceCodecSupportList
	{

		// Fields
			private byte _IELength;
			private ReadOnlyCollection<IeVoiceCodec> m_capability;

		// Properties
			public byte IELength { get { return _IELength; } internal set { _IELength = value; } }
			public ReadOnlyCollection<IeVoiceCodec> Capability
			{
				get
				{
					if (null != m_capability)
						return m_capability;
					m_capability = new ReadOnlyCollection<IeVoiceCodec>(new List<IeVoiceCodec>());
					return m_capability;
				}
				internal set { m_capability = value; }
			}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IELength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			int i;

			List<IeVoiceCodec> lCapability;
			if (IELength > 256)
				lCapability = new List<IeVoiceCodec>(256);
			else
				lCapability = new List<IeVoiceCodec>(IELength);
			
			for (i = 0; i < 256 && i < IELength; ++i)
			{
			
					IeVoiceCodec local_Capability = new IeVoiceCodec();
					local_Capability.Decode(frame, cursor, context);
					lCapability.Add(local_Capability);
			}
			Capability = new ReadOnlyCollection<IeVoiceCodec>(lCapability);
		}



	}
}
