using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.Cdma
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage((byte)26, typeof(Layer3FtchMessage))]
	[Message(MessageIdentity.FtchExtendedNeighborListUpdate)]
	[System.ComponentModel.DisplayName("Extended Neighbor List Update")]
	public partial class FtchExtendedNeighborListUpdate : Layer3FtchMessage
	{
		private IeConditionalCdmaLayer2Header_FTCH m_layer2Block;
		private byte m_pILOT_INC;
		private byte m_nGHBR_SRCH_MODE;
		private byte m_sRCH_WIN_N;
		private byte m_uSE_TIMING;
		private TagINCL_USE_TIMING m_optionalINCL_USE_TIMING;
		private byte m_nUM_NGHBR;
		private System.Collections.ObjectModel.ReadOnlyCollection<NUM_NGHBR_ARRAYElement> m_nUM_NGHBR_ARRAY;
		private byte m_sRCH_OFFSET_INCL;
		private System.Collections.ObjectModel.ReadOnlyCollection<NUM_NGHBR_ARRAY_2Element> m_nUM_NGHBR_ARRAY_2;
		private TagINCL_SRCH_OFFSET_INCL m_optionalINCL_SRCH_OFFSET_INCL;
		private IeConditionalCrc16Bits m_cRC;
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(FtchExtendedNeighborListUpdate));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new FtchExtendedNeighborListUpdate(identity, data);
		}

		protected FtchExtendedNeighborListUpdate(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		public IeConditionalCdmaLayer2Header_FTCH layer2Block
		{
			get
			{
				return m_layer2Block;
			}
			internal set
			{
				this.m_layer2Block = value;
			}
		}

		public byte PILOT_INC
		{
			get
			{
				return m_pILOT_INC;
			}
			internal set
			{
				this.m_pILOT_INC = value;
			}
		}

		public byte NGHBR_SRCH_MODE
		{
			get
			{
				return m_nGHBR_SRCH_MODE;
			}
			internal set
			{
				this.m_nGHBR_SRCH_MODE = value;
			}
		}

		public byte SRCH_WIN_N
		{
			get
			{
				return m_sRCH_WIN_N;
			}
			internal set
			{
				this.m_sRCH_WIN_N = value;
			}
		}

		public byte USE_TIMING
		{
			get
			{
				return m_uSE_TIMING;
			}
			internal set
			{
				this.m_uSE_TIMING = value;
			}
		}

		public TagINCL_USE_TIMING OptionalINCL_USE_TIMING
		{
			get
			{
				return m_optionalINCL_USE_TIMING;
			}
			internal set
			{
				this.m_optionalINCL_USE_TIMING = value;
			}
		}

		public byte NUM_NGHBR
		{
			get
			{
				return m_nUM_NGHBR;
			}
			internal set
			{
				this.m_nUM_NGHBR = value;
			}
		}

		public System.Collections.ObjectModel.ReadOnlyCollection<NUM_NGHBR_ARRAYElement> NUM_NGHBR_ARRAY
		{
			get
			{
				if (m_nUM_NGHBR_ARRAY == null)
				{
					m_nUM_NGHBR_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<NUM_NGHBR_ARRAYElement>(new List<NUM_NGHBR_ARRAYElement>());
				}
				return m_nUM_NGHBR_ARRAY;
			}
			internal set
			{
				this.m_nUM_NGHBR_ARRAY = value;
			}
		}

		public byte SRCH_OFFSET_INCL
		{
			get
			{
				return m_sRCH_OFFSET_INCL;
			}
			internal set
			{
				this.m_sRCH_OFFSET_INCL = value;
			}
		}

		public System.Collections.ObjectModel.ReadOnlyCollection<NUM_NGHBR_ARRAY_2Element> NUM_NGHBR_ARRAY_2
		{
			get
			{
				if (m_nUM_NGHBR_ARRAY_2 == null)
				{
					m_nUM_NGHBR_ARRAY_2 = new System.Collections.ObjectModel.ReadOnlyCollection<NUM_NGHBR_ARRAY_2Element>(new List<NUM_NGHBR_ARRAY_2Element>());
				}
				return m_nUM_NGHBR_ARRAY_2;
			}
			internal set
			{
				this.m_nUM_NGHBR_ARRAY_2 = value;
			}
		}

		public TagINCL_SRCH_OFFSET_INCL OptionalINCL_SRCH_OFFSET_INCL
		{
			get
			{
				return m_optionalINCL_SRCH_OFFSET_INCL;
			}
			internal set
			{
				this.m_optionalINCL_SRCH_OFFSET_INCL = value;
			}
		}

		public IeConditionalCrc16Bits CRC
		{
			get
			{
				return m_cRC;
			}
			internal set
			{
				this.m_cRC = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));
			try
			{
				IeConditionalCdmaLayer2Header_FTCH header = new IeConditionalCdmaLayer2Header_FTCH();
				header.Decode(frame, cursor, context);
				layer2Block = header;
				PILOT_INC = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				NGHBR_SRCH_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				SRCH_WIN_N = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				USE_TIMING = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				if (USE_TIMING == 1)
				{
					TagINCL_USE_TIMING useTiming = new TagINCL_USE_TIMING();
					useTiming.Decode(frame, cursor, context);
					OptionalINCL_USE_TIMING = useTiming;
				}
				NUM_NGHBR = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
				int neighborCount = Math.Min((int)NUM_NGHBR, 64);
				List<NUM_NGHBR_ARRAYElement> list = new List<NUM_NGHBR_ARRAYElement>(neighborCount);
				for (int index = 0; index < neighborCount; index++)
				{
					NUM_NGHBR_ARRAYElement nUM_NGHBR_ARRAYElement = new NUM_NGHBR_ARRAYElement();
					nUM_NGHBR_ARRAYElement.Decode(frame, cursor, context, NGHBR_SRCH_MODE, OptionalINCL_USE_TIMING);
					list.Add(nUM_NGHBR_ARRAYElement);
				}
				NUM_NGHBR_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<NUM_NGHBR_ARRAYElement>(list);
				SRCH_OFFSET_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				List<NUM_NGHBR_ARRAY_2Element> list2 = new List<NUM_NGHBR_ARRAY_2Element>(neighborCount);
				for (int index = 0; index < neighborCount; index++)
				{
					NUM_NGHBR_ARRAY_2Element nUM_NGHBR_ARRAY_2Element = new NUM_NGHBR_ARRAY_2Element();
					nUM_NGHBR_ARRAY_2Element.Decode(frame, cursor, context);
					list2.Add(nUM_NGHBR_ARRAY_2Element);
				}
				NUM_NGHBR_ARRAY_2 = new System.Collections.ObjectModel.ReadOnlyCollection<NUM_NGHBR_ARRAY_2Element>(list2);
				if (SRCH_OFFSET_INCL == 1)
				{
					TagINCL_SRCH_OFFSET_INCL tagINCL_SRCH_OFFSET_INCL = new TagINCL_SRCH_OFFSET_INCL();
					tagINCL_SRCH_OFFSET_INCL.Decode(frame, cursor, context);
					OptionalINCL_SRCH_OFFSET_INCL = tagINCL_SRCH_OFFSET_INCL;
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}
			IeConditionalCrc16Bits crc = new IeConditionalCrc16Bits();
			crc.Decode(frame, cursor, context);
			CRC = crc;
		}
	}
}
