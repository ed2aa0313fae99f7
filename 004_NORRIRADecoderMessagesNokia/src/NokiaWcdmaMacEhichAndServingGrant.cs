namespace NORRIRA.Decoder.Messages.Nokia
{
	using System;
	using System.Collections.ObjectModel;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Diagnostics.Contracts;
	using System.Diagnostics.Eventing.Reader;
	using System.Xml.Serialization;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.Decoder.Messages.Nokia;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.IdentityRepository;

	/// <summary>
	/// WCDMA MAC EHICH and Serving Grant
	/// </summary>
	[ParentMessage(new byte[]{3,6,1},typeof(NokiaV3Message))]
	[Message(MessageIdentity.NokiaWcdmaMacEhichAndServingGrant)]
	[DisplayName("WCDMA MAC EHICH and Serving Grant")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class NokiaWcdmaMacEhichAndServingGrant : NokiaV3Message
	{
		private System.Collections.ObjectModel.ReadOnlyCollection<NokiaWcdmaMacEhichAndServingGrant.MacESgInformationElement> m_macESgInformation;
		private NokiaTtiSize m_ttiSize;
		private byte m_numberOfTtisInTrace;
		private byte m_cfn;
		private NORRIRA.Decoder.Messages.SharedUtility.IeShowRemainingBits m_showRemainingBits;
		/// <summary>
		/// 
		/// </summary>
		protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaWcdmaMacEhichAndServingGrant));
		}

		/// <summary>
		/// 
		/// </summary>
		protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new NokiaWcdmaMacEhichAndServingGrant(identity, data);
		}

		/// <summary>
		/// 
		/// </summary>
		protected NokiaWcdmaMacEhichAndServingGrant(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
				base(identity, data)
		{
		}

		/// <summary>
		/// TTI Size
		/// </summary>
		public NokiaTtiSize TtiSize
		{
			get
			{
				return this.m_ttiSize;
			}
			internal set
			{
				this.m_ttiSize = value;
			}
		}
		
		/// <summary>
		/// Number of TTIs in Trace
		/// 	2msTTI :1 
		/// 	10msTTI
		/// 	(Layer3)系列の場合、        2	(0～2)
		/// 
		/// 	(Layer1)系列の場合、          1    (0～1)
		/// </summary>
		public byte NumberOfTtisInTrace
		{
			get
			{
				return this.m_numberOfTtisInTrace;
			}
			internal set
			{
				this.m_numberOfTtisInTrace = value;
			}
		}
		
		/// <summary>
		/// CFN
		/// 
		/// Range
		/// 0-255
		/// 
		/// Scaling
		/// None
		/// </summary>
		public byte CFN
		{
			get
			{
				return this.m_cfn;
			}
			internal set
			{
				this.m_cfn = value;
			}
		}
		
		/// <summary>
		/// 
		/// </summary>
		public System.Collections.ObjectModel.ReadOnlyCollection<NokiaWcdmaMacEhichAndServingGrant.MacESgInformationElement> MacESgInformation
		{
			get
			{
				if ((this.m_macESgInformation == null))
				{
					this.m_macESgInformation = new System.Collections.ObjectModel.ReadOnlyCollection<NokiaWcdmaMacEhichAndServingGrant.MacESgInformationElement>(new System.Collections.Generic.List<NokiaWcdmaMacEhichAndServingGrant.MacESgInformationElement>());
				}
				return this.m_macESgInformation;
			}
			internal set
			{
				this.m_macESgInformation = value;
			}
		}
		
		/// <summary>
		/// 
		/// </summary>
		public NORRIRA.Decoder.Messages.SharedUtility.IeShowRemainingBits ShowRemainingBits
		{
			get
			{
				return this.m_showRemainingBits;
			}
			internal set
			{
				this.m_showRemainingBits = value;
			}
		}
		
		/// <summary>
		/// 
		/// </summary>
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			cursor.Move(2);
			this.TtiSize = ((NokiaTtiSize)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
			this.NumberOfTtisInTrace = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
			this.CFN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			int cn = 16;
			if ((((this.NumberOfTtisInTrace + 1) 
						/ 2) <= 16))
			{
				cn = ((int)(((this.NumberOfTtisInTrace + 1) 
							/ 2)));
			}
			System.Collections.Generic.List<NokiaWcdmaMacEhichAndServingGrant.MacESgInformationElement> tempList = new System.Collections.Generic.List<NokiaWcdmaMacEhichAndServingGrant.MacESgInformationElement>(cn);
			byte z;
			for (z = 0; (z < 16); z = ((byte)((z + 1))))
			{
				if ((z >= ((this.NumberOfTtisInTrace + 1) 
								/ 2)))
				{
					break;
				}
				NokiaWcdmaMacEhichAndServingGrant.MacESgInformationElement tempArrayElement = new NokiaWcdmaMacEhichAndServingGrant.MacESgInformationElement();
				tempArrayElement.Decode(frame, cursor, context);
				tempList.Add(tempArrayElement);
			}
			this.MacESgInformation = new System.Collections.ObjectModel.ReadOnlyCollection<NokiaWcdmaMacEhichAndServingGrant.MacESgInformationElement>(tempList);
			NORRIRA.Decoder.Messages.SharedUtility.IeShowRemainingBits tempToken;
			tempToken = new NORRIRA.Decoder.Messages.SharedUtility.IeShowRemainingBits();
			tempToken.Decode(frame, cursor, context);
			this.ShowRemainingBits = tempToken;
		}
		/// <summary>
		/// 
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class MacESgInformationElement
		{
			private NokiaAckNack m_ehichCommandForNonServingRlSetsForSecondTti;
			private NokiaAckNack m_ehichCommandForServingRlsForTheSecondTti;
			private byte m_servingGrantForTheSecondTti;
			private NokiaAckNack m_ehichCommandForNonServingRlSetsForFirstTti;
			private NokiaAckNack m_ehichCommandForServingRlsForTheFirstTti;
			private byte m_servingGrantForTheFirstTti;
			/// <summary>
			/// 
			/// </summary>
			public NokiaAckNack EhichCommandForNonServingRlSetsForSecondTti
			{
				get
				{
					return this.m_ehichCommandForNonServingRlSetsForSecondTti;
				}
				internal set
				{
					this.m_ehichCommandForNonServingRlSetsForSecondTti = value;
				}
			}
			
			/// <summary>
			/// 
			/// </summary>
			public NokiaAckNack EhichCommandForServingRlsForTheSecondTti
			{
				get
				{
					return this.m_ehichCommandForServingRlsForTheSecondTti;
				}
				internal set
				{
					this.m_ehichCommandForServingRlsForTheSecondTti = value;
				}
			}
			
			/// <summary>
			/// 
			/// </summary>
			public byte ServingGrantForTheSecondTti
			{
				get
				{
					return this.m_servingGrantForTheSecondTti;
				}
				internal set
				{
					this.m_servingGrantForTheSecondTti = value;
				}
			}
			
			/// <summary>
			/// 
			/// </summary>
			public NokiaAckNack EhichCommandForNonServingRlSetsForFirstTti
			{
				get
				{
					return this.m_ehichCommandForNonServingRlSetsForFirstTti;
				}
				internal set
				{
					this.m_ehichCommandForNonServingRlSetsForFirstTti = value;
				}
			}
			
			/// <summary>
			/// 
			/// </summary>
			public NokiaAckNack EhichCommandForServingRlsForTheFirstTti
			{
				get
				{
					return this.m_ehichCommandForServingRlsForTheFirstTti;
				}
				internal set
				{
					this.m_ehichCommandForServingRlsForTheFirstTti = value;
				}
			}
			
			/// <summary>
			/// 
			/// </summary>
			public byte ServingGrantForTheFirstTti
			{
				get
				{
					return this.m_servingGrantForTheFirstTti;
				}
				internal set
				{
					this.m_servingGrantForTheFirstTti = value;
				}
			}
			
			/// <summary>
			/// 
			/// </summary>
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				this.EhichCommandForNonServingRlSetsForSecondTti = ((NokiaAckNack)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
				this.EhichCommandForServingRlsForTheSecondTti = ((NokiaAckNack)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
				this.ServingGrantForTheSecondTti = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));
				this.EhichCommandForNonServingRlSetsForFirstTti = ((NokiaAckNack)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
				this.EhichCommandForServingRlsForTheFirstTti = ((NokiaAckNack)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
				this.ServingGrantForTheFirstTti = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));
			}
		}
	}
}
