using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization.Formatters.Binary;


using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;


using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
	#region NokiaWcdmaInterCellReselectionInformation Class

	///<summary>
	/// This message contains information about parameters for inter cell reselection
	/// </summary>
	[System.ComponentModel.DisplayName("WCDMA Inter Cell Reselection Information")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	[NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(MessageIdentity.NokiaWcdmaInterCellReselectionInformation)]
	[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[] { 4, 19, 1 },typeof(NokiaV3Message))]
	public class NokiaWcdmaInterCellReselectionInformation : NokiaV3Message
	{
		#region Private fields
		
		private byte m_MeasurementQuality;
		private sbyte m_sIntraSearch;
		private byte m_qHyst1;
		private byte m_qHyst2;
		private ushort m_InterCellCount;
		private ReadOnlyCollection<InterCellReselectionInformationElement> m_interCellReselectionInformation;
		#endregion
		#region Constants
		#endregion
		
		#region IdentityRepository and Serialization constructors

		/// <summary>
		/// This method is called by the Hierarchy Manager when it attempts to identify messages from the message
		/// byte stream.
		/// This method calls the DecodedMessage.InternalCreateMessage method with the appropriate parameters.
		/// </summary>
		/// <param name="manager">The HierarchyManager object invoking this method</param>
		/// <param name="cursor">The location in the data stream where this message begins</param>
		/// <param name="data">The frame from which this message is being decoded</param>
		/// <param name="context">The MessageIdentificationContext for the message</param>
		protected new static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaWcdmaInterCellReselectionInformation));
		}
		
		/// <summary>
		/// This is the method that creates a message of the type NokiaWcdmaInterCellReselectionInformation. It is being invoked using reflection
		/// by the MessageIdentificationCache class.
		/// This method MUST have the signature defined below.
		/// </summary>
		/// <param name="identity">The identity that causes the construction of the message</param>
		/// <param name="data">The data frame that contains the message</param>
		protected new static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new NokiaWcdmaInterCellReselectionInformation(identity, data);
		}
		
		/// <summary>
		/// The protected constructor for the NokiaWcdmaInterCellReselectionInformation class.
		/// All constructor calls to this class must go through this method. If this method is skipped, the message
		/// identification engine will not be able to construct this as a message.
		/// </summary>
		/// <param name="identity">The MessageIdentity value for this message type</param>
		/// <param name="data">The Frame that contains this message</param>
		protected NokiaWcdmaInterCellReselectionInformation(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		#endregion
		#region Public Properties
		
		///<summary>
		/// Measurement Quantity Used for Reselection
		/// 0 - CPICH_ECNO
		/// 1 - CPICH_RSCP
		/// </summary>
		public byte MeasurementQuality
		{
			get
			{
				return this.m_MeasurementQuality;
			}
			internal set
			{
				this.m_MeasurementQuality = value;
			}
		}
		
		///<summary>
		/// Intra Frequency INTER RAT Search/Start Threshold
		/// Cell Reselection Triggered only if All Intra Cells are Less than This Threshold
		/// </summary>
		public sbyte sIntraSearch
		{
			get
			{
				return this.m_sIntraSearch;
			}
			internal set
			{
				this.m_sIntraSearch = value;
			}
		}
		
		///<summary>
		/// Hysteresis to Allow Cell Change when the Serving Cell is Not Barred
		/// </summary>
		public byte qHyst1
		{
			get
			{
				return this.m_qHyst1;
			}
			internal set
			{
				this.m_qHyst1 = value;
			}
		}
		
		///<summary>
		/// Hysteresis to Allow Cell Change when the Serving Cell is Barred
		/// </summary>
		public byte qHyst2
		{
			get
			{
				return this.m_qHyst2;
			}
			internal set
			{
				this.m_qHyst2 = value;
			}
		}
		
		///<summary>
		/// Number of Inter Cells Available
		/// </summary>
		public ushort InterCellCount
		{
			get
			{
				return this.m_InterCellCount;
			}
			internal set
			{
				this.m_InterCellCount = value;
			}
		}
		
		public ReadOnlyCollection<InterCellReselectionInformationElement> InterCellReselectionInformation
		{
			get
			{
				if(this.m_interCellReselectionInformation == null)
				{
					this.m_interCellReselectionInformation = new ReadOnlyCollection<InterCellReselectionInformationElement>(new List<InterCellReselectionInformationElement>());
				}
				return this.m_interCellReselectionInformation;
			}
			internal set
			{
				this.m_interCellReselectionInformation = value;
			}
		}
		#endregion
		#region Protected Methods
		
		/// <summary>
		/// The method that decodes the message and fills in the fields of this class
		/// </summary>
		/// <param name="frame">The frame object from within which this message is to be decoded</param>
		/// <param name="cursor">The cursor within the stream where this message starts</param>
		/// <param name="context">The context in which this message is being decoded</param>
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			MeasurementQuality = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			sIntraSearch = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
			qHyst1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			qHyst2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			InterCellCount = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			List<InterCellReselectionInformationElement> tempInterCellReselectionInformationValue = new List<InterCellReselectionInformationElement>((InterCellCount < 65536 && (InterCellCount) >= 0) ? (int)InterCellCount : 65536);
			for(int InterCellReselectionInformationItr = 0; InterCellReselectionInformationItr < InterCellCount; InterCellReselectionInformationItr++)
			{
				InterCellReselectionInformationElement InterCellReselectionInformationObject = new InterCellReselectionInformationElement();
				InterCellReselectionInformationObject.Decode(frame, cursor, context);
				tempInterCellReselectionInformationValue.Add(InterCellReselectionInformationObject);
			}
			InterCellReselectionInformation = new ReadOnlyCollection<InterCellReselectionInformationElement>(tempInterCellReselectionInformationValue);
		}
		#endregion

		#region InterCellReselectionInformationElement Message
		
		///<summary>
		/// Contains Information on the Inter Cell
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class InterCellReselectionInformationElement
		{
			#region Private fields

			private ushort m_DlUarfcn;
			private ushort m_PrimaryScramblingCode;
			private sbyte m_qQualMin;
			private sbyte m_qRxLevMin;
			private sbyte m_qOffset1;
			private sbyte m_qOffset2;
			private sbyte m_maxAllowedUlTxPower;

			#endregion
			#region Public Properties
			
			///<summary>
			/// Frequency of the Inter Cell
			/// </summary>
			public ushort DlUarfcn
			{
				get
				{
					return this.m_DlUarfcn;
				}
				internal set
				{
					this.m_DlUarfcn = value;
				}
			}
			
			///<summary>
			/// PSC of the Inter Cell
			/// </summary>
			public ushort PrimaryScramblingCode
			{
				get
				{
					return this.m_PrimaryScramblingCode;
				}
				internal set
				{
					this.m_PrimaryScramblingCode = value;
				}
			}
			
			///<summary>
			/// Minimum Required Quality for cell selection/Re-selection
			/// </summary>
			public sbyte qQualMin
			{
				get
				{
					return this.m_qQualMin;
				}
				internal set
				{
					this.m_qQualMin = value;
				}
			}
			
			public sbyte qRxLevMin
			{
				get
				{
					return this.m_qRxLevMin;
				}
				internal set
				{
					this.m_qRxLevMin = value;
				}
			}
			
			public sbyte qOffset1
			{
				get
				{
					return this.m_qOffset1;
				}
				internal set
				{
					this.m_qOffset1 = value;
				}
			}
			
			public sbyte qOffset2
			{
				get
				{
					return this.m_qOffset2;
				}
				internal set
				{
					this.m_qOffset2 = value;
				}
			}
			
			public sbyte maxAllowedUlTxPower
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
			#endregion
			#region Methods
			
			public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				DlUarfcn = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
				PrimaryScramblingCode = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
				qQualMin = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
				qRxLevMin = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
				qOffset1 = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
				qOffset2 = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
				maxAllowedUlTxPower = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
				cursor.Move(24);
			}
			#endregion
		}

		#endregion
	}
	#endregion
}
