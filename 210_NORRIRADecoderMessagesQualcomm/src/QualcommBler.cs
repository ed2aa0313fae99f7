using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[MessageAttribute(MessageIdentity.QualcommBler)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessageAttribute(16662, typeof(QualcommWcdmaLogrecordMessage))]
	[DisplayName("BLER")]
	[Serializable()]
	public class QualcommBler : QualcommWcdmaLogrecordMessage
	{
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class TransportChannel_ArrayElement
		{
			private byte pgn;
			private uint pgo;
			private uint pgp;
			public byte TrChanId
			{
				get
				{
					
					return pgn;
				}
				internal set
				{
					
					pgn = value;
				}
			}
			public uint Crc_Rec
			{
				get
				{
					
					return pgo;
				}
				internal set
				{
					
					pgo = value;
				}
			}
			public uint Crc_Error
			{
				get
				{
					
					return pgp;
				}
				internal set
				{
					
					pgp = value;
				}
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				
				TrChanId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				if (TrChanId > 64)
				{
					context.AddRangeFaultWarning(DecoderTextUtility.GetDecoderString(2, DecodingSource.Standard), TrChanId, DecoderTextUtility.GetDecoderString(3, DecodingSource.Standard), cursor.BitPosition - 8, cursor.BitPosition - 1);
				}
				Crc_Rec = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				Crc_Error = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			}
		}
		
		private ReadOnlyCollection<TransportChannel_ArrayElement> m_transportChannel_Array;
		private byte pgl;
		private ushort pgm;
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommBler));
		}
		
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			
			return new QualcommBler(identity, data);
		}

		protected QualcommBler(MessageIdentity identity, Frame data) : base(identity, data)
		{
			
		}

		public byte NumTrChan
		{
			get
			{
				
				return pgl;
			}
			internal set
			{
				
				pgl = value;
			}
		}

		public ushort WinSize
		{
			get
			{
				
				return pgm;
			}
			internal set
			{
				
				pgm = value;
			}
		}

		public ReadOnlyCollection<TransportChannel_ArrayElement> TransportChannel_Array
		{
			get
			{
				
				if (m_transportChannel_Array == null)
				{
					m_transportChannel_Array = new ReadOnlyCollection<TransportChannel_ArrayElement>(new List<TransportChannel_ArrayElement>());
				}
				return m_transportChannel_Array;
			}
			internal set
			{
				m_transportChannel_Array = value;
			}
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			
			base.DecodeMessage(frame, cursor, context);
			NumTrChan = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (NumTrChan > 8)
			{
				context.AddRangeFaultWarning(DecoderTextUtility.GetDecoderString(4, DecodingSource.Standard), NumTrChan, DecoderTextUtility.GetDecoderString(5, DecodingSource.Standard), cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			WinSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			List<TransportChannel_ArrayElement> list = new List<TransportChannel_ArrayElement>(NumTrChan > 8 ? 8 : NumTrChan);
			for (int i = 0; i < 8 && i < NumTrChan && cursor.BitsLeft > 71; i++)
			{
				TransportChannel_ArrayElement transportChannel_ArrayElement = new TransportChannel_ArrayElement();
				transportChannel_ArrayElement.Decode(frame, cursor, context);
				list.Add(transportChannel_ArrayElement);
			}
			TransportChannel_Array = new ReadOnlyCollection<TransportChannel_ArrayElement>(list);
		}
	}
}
