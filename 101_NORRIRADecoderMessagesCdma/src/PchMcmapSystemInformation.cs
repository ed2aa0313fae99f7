using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
	
	/// <summary>MC_MAP System Information</summary>
	[ParentMessage(40, typeof(Cdma.Layer3PchMessage)),
	Message(MessageIdentity.PchMcmapSystemInformation),
	GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"),
	Serializable,
	DisplayName("MC MAP SystemInformation")]
	public class PchMcmapSystemInformation
		: Cdma.Layer3PchMessage
	{
		protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PchMcmapSystemInformation));
		}
		
		protected new static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new PchMcmapSystemInformation(identity, data);
		}
		
		protected PchMcmapSystemInformation(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}
		
		#region Fields
		private ushort m_pILOT_PN;
		private byte m_cONFIG_MSG_SEQ;
		private byte m_nUM_INFO_RECORDS;
		private ReadOnlyCollection<NORRIRA.Decoder.Messages.Cdma.PchMcmapSystemInformation.INFO_RECORDS_ARRAYElement> m_iNFO_RECORDS_ARRAY;
		private byte m_mC_PARAMS;
		private IeConditionalCrc30Bits m_cRC;
		
		#endregion

		#region Properties
		public ushort PILOT_PN
		{
			get
			{
				return m_pILOT_PN;
			}
			internal set
			{
				m_pILOT_PN = value;
			}
		}
		
		public byte CONFIG_MSG_SEQ
		{
			get
			{
				return m_cONFIG_MSG_SEQ;
			}
			internal set
			{
				m_cONFIG_MSG_SEQ = value;
			}
		}
		
		public byte NUM_INFO_RECORDS
		{
			get
			{
				return m_nUM_INFO_RECORDS;
			}
			internal set
			{
				m_nUM_INFO_RECORDS = value;
			}
		}

		public ReadOnlyCollection<NORRIRA.Decoder.Messages.Cdma.PchMcmapSystemInformation.INFO_RECORDS_ARRAYElement> INFO_RECORDS_ARRAY
		{
			get
			{
				if (m_iNFO_RECORDS_ARRAY == null)
				{
					m_iNFO_RECORDS_ARRAY = new ReadOnlyCollection<NORRIRA.Decoder.Messages.Cdma.PchMcmapSystemInformation.INFO_RECORDS_ARRAYElement>(new List<NORRIRA.Decoder.Messages.Cdma.PchMcmapSystemInformation.INFO_RECORDS_ARRAYElement>());
				}
				return m_iNFO_RECORDS_ARRAY;
			}
			internal set
			{
				m_iNFO_RECORDS_ARRAY = value;
			}
		}
		
		public byte MC_PARAMS
		{
			get
			{
				return m_mC_PARAMS;
			}
			internal set
			{
				m_mC_PARAMS = value;
			}
		}
		
		public IeConditionalCrc30Bits CRC
		{
			get
			{
				return m_cRC;
			}
			internal set
			{
				m_cRC = value;
			}
		}
		#endregion
		
		
		#region Decoder

		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class INFO_RECORDS_ARRAYElement
		{
			#region Fields
			private byte m_cN_INFO_TYPE;
			private byte m_cN_INFO_LEN;
			private ReadOnlyCollection<byte> m_cN_INFO_FIELDS_ARRAY;
			#endregion
			
			#region Properties
			public byte CN_INFO_TYPE
			{
				get
				{
					return m_cN_INFO_TYPE;
				}
				internal set
				{
					m_cN_INFO_TYPE = value;
				}
			}
			
			public byte CN_INFO_LEN
			{
				get
				{
					return m_cN_INFO_LEN;
				}
				internal set
				{
					m_cN_INFO_LEN = value;
				}
			}

			public ReadOnlyCollection<byte> CN_INFO_FIELDS_ARRAY
			{
				get
				{
					if (m_cN_INFO_FIELDS_ARRAY == null)
					{
						m_cN_INFO_FIELDS_ARRAY = new ReadOnlyCollection<byte>(new List<byte>());
					}
					return m_cN_INFO_FIELDS_ARRAY;
				}
				internal set
				{
					m_cN_INFO_FIELDS_ARRAY = value;
				}
			}
			#endregion
			

			public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				// CN_INFO_TYPE
				this.CN_INFO_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				
				// CN_INFO_LEN
				this.CN_INFO_LEN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
				List<byte> array;
				{
					int size;
					if ((ulong)CN_INFO_LEN > (ulong)64 )
						size = 64 ;
					else
						size = CN_INFO_LEN;
					array = new List<byte>(size);
				}

				// CN_INFO_FIELDS
				for(int index = 0; index < 64  && index < CN_INFO_LEN; index++) {
					array.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
				}
				this.CN_INFO_FIELDS_ARRAY = new ReadOnlyCollection<byte>(array);
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			{
				// Let the CRC limit the bits we're working with
				cursor.PushBitLimit(NORRIRA.Decoder.Messages.Cdma.CdmaUtility.CompensateForCdmaLayer2(30, cursor.BitsLeft, context));

				try
				{
					// PILOT_PN
					this.PILOT_PN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
				
					// CONFIG_MSG_SEQ
					this.CONFIG_MSG_SEQ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
				
					// NUM_INFO_RECORDS
					this.NUM_INFO_RECORDS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
					List<NORRIRA.Decoder.Messages.Cdma.PchMcmapSystemInformation.INFO_RECORDS_ARRAYElement> array;
					{
						int size;
						if ((ulong)NUM_INFO_RECORDS > (ulong)8 )
							size = 8 ;
						else
							size = NUM_INFO_RECORDS;
						array = new List<NORRIRA.Decoder.Messages.Cdma.PchMcmapSystemInformation.INFO_RECORDS_ARRAYElement>(size);
					}

					// INFO_RECORDS_ARRAY
					for(int index = 0; index < 8  && index < NUM_INFO_RECORDS; index++) {
						NORRIRA.Decoder.Messages.Cdma.PchMcmapSystemInformation.INFO_RECORDS_ARRAYElement element = new NORRIRA.Decoder.Messages.Cdma.PchMcmapSystemInformation.INFO_RECORDS_ARRAYElement();
						element.Decode(frame, cursor, context);
						array.Add(element);
					}
					this.INFO_RECORDS_ARRAY = new ReadOnlyCollection<NORRIRA.Decoder.Messages.Cdma.PchMcmapSystemInformation.INFO_RECORDS_ARRAYElement>(array);
				
					// MC_PARAMS
					this.MC_PARAMS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				}
				finally
				{
					cursor.PopBitLimit();
				}
			}
			
			{
				// CRC
				IeConditionalCrc30Bits CRC = new IeConditionalCrc30Bits();
				CRC.Decode(frame, cursor, context);
				this.CRC = CRC;
			}
		}
		#endregion
	}
}
