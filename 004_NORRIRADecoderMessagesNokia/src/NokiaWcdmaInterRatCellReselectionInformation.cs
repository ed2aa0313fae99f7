using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
	/// <summary>
	/// This is the representation of the decoder message '38311: WCDMA Inter RAT Cell Reselection Information'.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable, MessageAttribute((MessageIdentity)38311), DisplayName("WCDMA Inter RAT Cell Reselection Information"), ParentMessage(new byte[]
	{
		4,
		19,
		2
	}, typeof(NokiaV3Message))]
	public class NokiaWcdmaInterRatCellReselectionInformation : NokiaV3Message
	{
		/// <summary>
		/// Set<NokiaWcdmaInterRatCellReselectionInformation.InterRatCellReselectionInformationElement>
		/// </summary>
		private ReadOnlyCollection<NokiaWcdmaInterRatCellReselectionInformation.InterRatCellReselectionInformationElement> m_interRatCellReselectionInformation;
		
		private SByte m_sSearchRat;
		private Byte m_qHyst1;
		private UInt16 m_interRatCellCount;
		
		/// <summary>
		/// Internal method used by the message activator to identify the decoder message using the specified context. This method is required for the decoder message to hook in on the message identification. This method should not be invoked from code.
		/// </summary>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			// Create the message using the concrete type.
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaWcdmaInterRatCellReselectionInformation));
		}
		
		/// <summary>
		/// Internal method used by the message activator to create the message object. This method should not be invoked from code.
		/// </summary>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new NokiaWcdmaInterRatCellReselectionInformation(identity, data);
		}
		
		protected NokiaWcdmaInterRatCellReselectionInformation(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		
		/// <summary>
		/// searchRAT
		/// </summary>
		public SByte sSearchRat
		{
			get
			{
				return m_sSearchRat;
			}
			internal set
			{
				m_sSearchRat = value;
			}
		}
		
		/// <summary>
		/// qHyst1
		/// </summary>
		public Byte qHyst1
		{
			get
			{
				return m_qHyst1;
			}
			internal set
			{
				m_qHyst1 = value;
			}
		}
		
		/// <summary>
		/// interRatCellCount
		/// </summary>
		public UInt16 InterRatCellCount
		{
			get
			{
				return m_interRatCellCount;
			}
			internal set
			{
				m_interRatCellCount = value;
			}
		}
		
		/// <summary>
		/// InterRatCellReselectionInformation
		/// </summary>
		public ReadOnlyCollection<NokiaWcdmaInterRatCellReselectionInformation.InterRatCellReselectionInformationElement> InterRatCellReselectionInformation
		{
			get
			{
				if((m_interRatCellReselectionInformation == null))
				{
					m_interRatCellReselectionInformation = new ReadOnlyCollection<NokiaWcdmaInterRatCellReselectionInformation.InterRatCellReselectionInformationElement>(new List<NokiaWcdmaInterRatCellReselectionInformation.InterRatCellReselectionInformationElement>());
				}
				
				return m_interRatCellReselectionInformation;
			}
				
			internal set
			{
				m_interRatCellReselectionInformation = value;
			}
		}
		
		/// <summary>
		/// Internal method used by the decoding framework to low-level decode the message.
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			this.sSearchRat = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);

			this.qHyst1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			this.InterRatCellCount = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

			List<NokiaWcdmaInterRatCellReselectionInformation.InterRatCellReselectionInformationElement> interRatCellReselectionInformation_tmp;
			NokiaWcdmaInterRatCellReselectionInformation.InterRatCellReselectionInformationElement interRatCellReselectionInformation_element;
			Int32 i;
			
			if(InterRatCellCount<=65536)
			{
				interRatCellReselectionInformation_tmp = new List<NokiaWcdmaInterRatCellReselectionInformation.InterRatCellReselectionInformationElement>((Int32)InterRatCellCount);
			}
			
			else
			{
				interRatCellReselectionInformation_tmp = new List<NokiaWcdmaInterRatCellReselectionInformation.InterRatCellReselectionInformationElement>(65536);
			}
			
			for(i=0;i<65536 && i<InterRatCellCount;i++)
			{
				interRatCellReselectionInformation_element = new NokiaWcdmaInterRatCellReselectionInformation.InterRatCellReselectionInformationElement();
				interRatCellReselectionInformation_element.Decode(frame, cursor, context);
				interRatCellReselectionInformation_tmp.Add(interRatCellReselectionInformation_element);
			}

			InterRatCellReselectionInformation = new ReadOnlyCollection<InterRatCellReselectionInformationElement>(interRatCellReselectionInformation_tmp);
		} // End of DecodeMessage
		
		/// <summary>
		/// DecodedHierarchyElement
		/// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
		public class InterRatCellReselectionInformationElement
		{
			private UInt16 m_bsic;
			private UInt16 m_arfcn;
			private SByte m_qRxLevMin;
			private SByte m_qOffset1;
			private SByte m_maxAllowedUlTxPower;

			/// <summary>
			/// Bsic
			/// </summary>
			public UInt16 Bsic
			{
				get
				{
					return m_bsic;
				}
				internal set
				{
					m_bsic = value;
				}
			}
			
			/// <summary>
			/// Arfcn
			/// </summary>
			public UInt16 Arfcn
			{
				get
				{
					return m_arfcn;
				}
				internal set
				{
					m_arfcn = value;
				}
			}
			
			/// <summary>
			/// qRxLevMin
			/// </summary>
			public SByte qRxLevMin
			{
				get
				{
					return m_qRxLevMin;
				}

				internal set
				{
					m_qRxLevMin = value;
				}
			}
			
			/// <summary>
			/// qOffset1
			/// </summary>
			public SByte qOffset1
			{
				get
				{
					return m_qOffset1;
				}
				
				internal set
				{
					m_qOffset1 = value;
				}
			}
			
			/// <summary>
			/// maxAllowedUlTxPower
			/// </summary>
			public SByte maxAllowedUlTxPower
			{
				get
				{
					return this.m_maxAllowedUlTxPower;
				}

				internal set
				{
					this.m_maxAllowedUlTxPower = value;
				}
			}
			
			/// <summary>
			/// Decode
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				Bsic = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

				Arfcn = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

				this.qRxLevMin = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);

				this.qOffset1 = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);

				maxAllowedUlTxPower = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
				cursor.Move(8);

				
			} // End of Decode
			
		} // End of InterRatCellReselectionInformationElement
	} // End of NokiaWcdmaInterRatCellReselectionInformation
} // End of namespace
