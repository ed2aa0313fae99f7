using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;



namespace NORRIRA.Decoder.Messages.Pctel
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRssiScanResult
	{
		#region Private And Public Property Members

		private System.Collections.ObjectModel.ReadOnlyCollection<IeRssiScanResult.RssiScanDataBlocksElement> m_rssiScanDataBlocks;
		private IeAsn1DerLength m_IeLength;
		private IeAsn1DerTag m_Tag;
		private IeAsn1DerLength m_IeLength2;

		public IeAsn1DerLength		IeLength
		{
			get
			{
				return ((m_IeLength));
			}
			internal set
			{
				m_IeLength = value;
			}
		}

		public IeAsn1DerTag		Tag
		{
			get
			{
				return ((m_Tag));
			}
			internal set
			{
				m_Tag = value;
			}
		}

		public IeAsn1DerLength		IeLength2
		{
			get
			{
				return ((m_IeLength2));
			}
			internal set
			{
				m_IeLength2 = value;
			}
		}

		public System.Collections.ObjectModel.ReadOnlyCollection<IeRssiScanResult.RssiScanDataBlocksElement>
					RssiScanDataBlocks
		{
			get
			{
				if (this.m_rssiScanDataBlocks == null)
				{
					this.m_rssiScanDataBlocks = new System.Collections.ObjectModel.ReadOnlyCollection<IeRssiScanResult.RssiScanDataBlocksElement>(new System.Collections.Generic.List<IeRssiScanResult.RssiScanDataBlocksElement>());
				}
				return (this.m_rssiScanDataBlocks);
			}
			internal set
			{
				this.m_rssiScanDataBlocks = value;
			}
		}


		#endregion Private And Public Property Members


		#region Constructor

		/// <summary>
		/// Default constructor for instantiating a new empty instance of <see cref="IeRssiScanResult"/>.
		/// </summary>
		public IeRssiScanResult()
			: base()
		{
		}

		#endregion Constructor


		#region Methods

		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			IeAsn1DerLength IeLength;
			IeLength = new IeAsn1DerLength();
			IeLength.Decode(frame, cursor, context);
			this.IeLength = IeLength;
			cursor.PushBitLimit((int)(this.IeLength.Value) * 8);
			try
			{
				IeAsn1DerTag Tag;
				Tag = new IeAsn1DerTag();
				Tag.Decode(frame, cursor, context);
				this.Tag = Tag;
				IeAsn1DerLength IeLength2;
				IeLength2 = new IeAsn1DerLength();
				IeLength2.Decode(frame, cursor, context);
				this.IeLength2 = IeLength2;
				cursor.PushBitLimit((int)(this.IeLength2.Value) * 8);
				try
				{
					System.Collections.Generic.List<NORRIRA.Decoder.Messages.Pctel.IeRssiScanResult.RssiScanDataBlocksElement> loc1;
					loc1 = new System.Collections.Generic.List<NORRIRA.Decoder.Messages.Pctel.IeRssiScanResult.RssiScanDataBlocksElement>();
					while (cursor.BitsLeft > 0)
					{
						 NORRIRA.Decoder.Messages.Pctel.IeRssiScanResult.RssiScanDataBlocksElement loc2;
						loc2 = new NORRIRA.Decoder.Messages.Pctel.IeRssiScanResult.RssiScanDataBlocksElement();
						loc2.Decode(frame, cursor, context);
						loc1.Add(loc2);
					}
					this.RssiScanDataBlocks = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.Pctel.IeRssiScanResult.RssiScanDataBlocksElement>(loc1);
			    }
			    finally
			    {
			    	cursor.PopBitLimit();
			    }
			}
		    finally
		    {
		    	cursor.PopBitLimit();
		    }
		}

		#endregion Methods


		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class RssiScanDataBlocksElement
		{
			#region Private And Public Property Members

			private IeAsn1DerTag m_Tag;
			private IeRssiScanDataBlock m_RssiScanDataBlock;

			public IeAsn1DerTag		Tag
			{
				get
				{
					return ((m_Tag));
				}
				internal set
				{
					m_Tag = value;
				}
			}

			public IeRssiScanDataBlock		RssiScanDataBlock
			{
				get
				{
					return ((m_RssiScanDataBlock));
				}
				internal set
				{
					m_RssiScanDataBlock = value;
				}
			}


			#endregion Private And Public Property Members
			
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				IeAsn1DerTag Tag;
				Tag = new IeAsn1DerTag();
				Tag.Decode(frame, cursor, context);
				this.Tag = Tag;
				IeRssiScanDataBlock RssiScanDataBlock;
				RssiScanDataBlock = new IeRssiScanDataBlock();
				RssiScanDataBlock.Decode(frame, cursor, context);
				this.RssiScanDataBlock = RssiScanDataBlock;
			}
		}
	}


	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeBlindScanResult
	{
		#region Private And Public Property Members

		private IeAsn1DerLength m_IeLength;
		private IeProtocolCode m_OptionalProtocol;
		private IeBlindScanResultList m_OptionalResults;

		public IeAsn1DerLength		IeLength
		{
			get
			{
				return ((m_IeLength));
			}
			internal set
			{
				m_IeLength = value;
			}
		}

		public IeProtocolCode		OptionalProtocol
		{
			get
			{
				return ((m_OptionalProtocol));
			}
			internal set
			{
				m_OptionalProtocol = value;
			}
		}

		public IeBlindScanResultList
					OptionalResults
		{
			get
			{
				return ((m_OptionalResults));
			}
			internal set
			{
				m_OptionalResults = value;
			}
		}


		#endregion Private And Public Property Members


		#region Constructor

		/// <summary>
		/// Default constructor for instantiating a new empty instance of <see cref="IeBlindScanResult"/>.
		/// </summary>
		public IeBlindScanResult()
			: base()
		{
		}

		#endregion Constructor


		#region Methods

		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			IeAsn1DerLength IeLength;
			IeLength = new IeAsn1DerLength();
			IeLength.Decode(frame, cursor, context);
			this.IeLength = IeLength;
			cursor.PushBitLimit((int)(this.IeLength.Value) * 8);
			try
			{
				bool loc1;
				loc1 = false;
				while (!loc1)
				{
					if (this.OptionalProtocol == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 128))
					{
						NORRIRA.Decoder.Messages.Pctel.IeProtocolCode loc2;
						loc2 = new NORRIRA.Decoder.Messages.Pctel.IeProtocolCode();
						loc2.Decode(frame, cursor, context);
						this.OptionalProtocol = loc2;
					}
					else if (this.OptionalResults == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 161))
					{
						NORRIRA.Decoder.Messages.Pctel.IeBlindScanResultList loc3;
						loc3 = new NORRIRA.Decoder.Messages.Pctel.IeBlindScanResultList();
						loc3.Decode(frame, cursor, context);
						this.OptionalResults = loc3;
					}
					else
					{
						loc1 = true;
					}
				}
		    }
		    finally
		    {
		    	cursor.PopBitLimit();
		    }
		}

		#endregion Methods
	}


	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDeviceTypeCode
	{
		#region Private And Public Property Members

		private IeAsn1DerInteger m_Value;

		public IeAsn1DerInteger		Value
		{
			get
			{
				return ((m_Value));
			}
			internal set
			{
				m_Value = value;
			}
		}


		#endregion Private And Public Property Members
		
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			IeAsn1DerInteger Value;
			Value = new IeAsn1DerInteger();
			Value.Decode(frame, cursor, context);
			this.Value = Value;
		}
	}


	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeElectronicSerialNumber
	{
		#region Private And Public Property Members

		private IeAsn1DerOctetString m_Value;

		public IeAsn1DerOctetString		Value
		{
			get
			{
				return ((m_Value));
			}
			internal set
			{
				m_Value = value;
			}
		}


		#endregion Private And Public Property Members


		#region Constructor

		/// <summary>
		/// Default constructor for instantiating a new empty instance of <see cref="IeElectronicSerialNumber"/>.
		/// </summary>
		public IeElectronicSerialNumber()
			: base()
		{
		}

		#endregion Constructor


		#region Methods

		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			IeAsn1DerOctetString Value;
			Value = new IeAsn1DerOctetString();
			Value.Decode(frame, cursor, context);
			this.Value = Value;
		}

		#endregion Methods
	}


	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeBandwidthRaw
	{
		#region Private And Public Property Members

		private IeAsn1DerInteger m_Value;

		public IeAsn1DerInteger		Value
		{
			get
			{
				return ((m_Value));
			}
			internal set
			{
				m_Value = value;
			}
		}


		#endregion Private And Public Property Members


		#region Constructor

		/// <summary>
		/// Default constructor for instantiating a new empty instance of <see cref="IeBandwidthRaw"/>.
		/// </summary>
		public IeBandwidthRaw()
			: base()
		{
		}

		#endregion Constructor


		#region Methods

		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			IeAsn1DerInteger Value;
			Value = new IeAsn1DerInteger();
			Value.Decode(frame, cursor, context);
			this.Value = Value;
		}

		#endregion Methods
	}


	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeEnhancedPowerScanResult
	{
		#region Private And Public Property Members

		private IeAsn1DerLength m_IeLength;
		private IeFrequency m_OptionalFrequency;
		private IeAsn1DerInteger m_OptionalFrequencyStepSize;
		private IeSampledValueSequence m_OptionalData;

		public IeAsn1DerLength		IeLength
		{
			get
			{
				return ((m_IeLength));
			}
			internal set
			{
				m_IeLength = value;
			}
		}

		public IeFrequency		OptionalFrequency
		{
			get
			{
				return ((m_OptionalFrequency));
			}
			internal set
			{
				m_OptionalFrequency = value;
			}
		}

		public IeAsn1DerInteger		OptionalFrequencyStepSize
		{
			get
			{
				return ((m_OptionalFrequencyStepSize));
			}
			internal set
			{
				m_OptionalFrequencyStepSize = value;
			}
		}

		public IeSampledValueSequence		OptionalData
		{
			get
			{
				return ((m_OptionalData));
			}
			internal set
			{
				m_OptionalData = value;
			}
		}


		#endregion Private And Public Property Members


		#region Constructor

		/// <summary>
		/// Default constructor for instantiating a new empty instance of <see cref="IeEnhancedPowerScanResult"/>.
		/// </summary>
		public IeEnhancedPowerScanResult()
			: base()
		{
		}

		#endregion Constructor


		#region Methods

		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			IeAsn1DerLength IeLength;
			IeLength = new IeAsn1DerLength();
			IeLength.Decode(frame, cursor, context);
			this.IeLength = IeLength;
			cursor.PushBitLimit((int)(this.IeLength.Value) * 8);
			try
			{
				bool loc1;
				loc1 = false;
				while (!loc1)
				{
					if (this.OptionalFrequency == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 160))
					{
						NORRIRA.Decoder.Messages.Pctel.IeFrequency loc2;
						loc2 = new NORRIRA.Decoder.Messages.Pctel.IeFrequency();
						loc2.Decode(frame, cursor, context);
						this.OptionalFrequency = loc2;
					}
					else if (this.OptionalFrequencyStepSize == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 129))
					{
						IeAsn1DerInteger loc3;
						loc3 = new IeAsn1DerInteger();
						loc3.Decode(frame, cursor, context);
						this.OptionalFrequencyStepSize = loc3;
					}
					else if (this.OptionalData == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 162))
					{
						NORRIRA.Decoder.Messages.Pctel.IeSampledValueSequence loc4;
						loc4 = new NORRIRA.Decoder.Messages.Pctel.IeSampledValueSequence();
						loc4.Decode(frame, cursor, context);
						this.OptionalData = loc4;
					}
					else
					{
						loc1 = true;
					}
				}
		    }
		    finally
		    {
		    	cursor.PopBitLimit();
		    }
		}

		#endregion Methods
	}


	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeResponseStatus
	{
		#region Private And Public Property Members

		private IeAsn1DerLength m_IeLength;
		private IeAsn1DerInteger m_OptionalStatusCode;
		private IeAsn1DerPrintableString m_OptionalMessage;
		private IeMsgTimestamp m_OptionalTimeStamp;

		public IeAsn1DerLength		IeLength
		{
			get
			{
				return ((m_IeLength));
			}
			internal set
			{
				m_IeLength = value;
			}
		}

		public IeAsn1DerInteger		OptionalStatusCode
		{
			get
			{
				return ((m_OptionalStatusCode));
			}
			internal set
			{
				m_OptionalStatusCode = value;
			}
		}

		public IeAsn1DerPrintableString		OptionalMessage
		{
			get
			{
				return ((m_OptionalMessage));
			}
			internal set
			{
				m_OptionalMessage = value;
			}
		}

		public IeMsgTimestamp		OptionalTimeStamp
		{
			get
			{
				return ((m_OptionalTimeStamp));
			}
			internal set
			{
				m_OptionalTimeStamp = value;
			}
		}


		#endregion Private And Public Property Members


		#region Constructor

		/// <summary>
		/// Default constructor for instantiating a new empty instance of <see cref="IeResponseStatus"/>.
		/// </summary>
		public IeResponseStatus()
			: base()
		{
		}

		#endregion Constructor


		#region Methods

		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			IeAsn1DerLength IeLength;
			IeLength = new IeAsn1DerLength();
			IeLength.Decode(frame, cursor, context);
			this.IeLength = IeLength;
			cursor.PushBitLimit((int)(this.IeLength.Value) * 8);
			try
			{
				bool loc1;
				loc1 = false;
				while (!loc1)
				{
					if (this.OptionalStatusCode == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 128))
					{
						IeAsn1DerInteger loc2;
						loc2 = new IeAsn1DerInteger();
						loc2.Decode(frame, cursor, context);
						this.OptionalStatusCode = loc2;
					}
					else if (this.OptionalMessage == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 129))
					{
						IeAsn1DerPrintableString loc3;
						loc3 = new IeAsn1DerPrintableString();
						loc3.Decode(frame, cursor, context);
						this.OptionalMessage = loc3;
					}
					else if (this.OptionalTimeStamp == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 162))
					{
						NORRIRA.Decoder.Messages.Pctel.IeMsgTimestamp loc4;
						loc4 = new NORRIRA.Decoder.Messages.Pctel.IeMsgTimestamp();
						loc4.Decode(frame, cursor, context);
						this.OptionalTimeStamp = loc4;
					}
					else
					{
						loc1 = true;
					}
				}
		    }
		    finally
		    {
		    	cursor.PopBitLimit();
		    }
		}

		#endregion Methods
	}


	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeProtoBandConfig
	{
		#region Private And Public Property Members

		private IeAsn1DerLength m_IeLength;
		private IeProtocolCode m_OptionalProtocol;
		private IeBandCode m_OptionalBand;
		private IeAsn1DerInteger m_OptionalAntenna;

		public IeAsn1DerLength		IeLength
		{
			get
			{
				return ((m_IeLength));
			}
			internal set
			{
				m_IeLength = value;
			}
		}

		public IeProtocolCode		OptionalProtocol
		{
			get
			{
				return ((m_OptionalProtocol));
			}
			internal set
			{
				m_OptionalProtocol = value;
			}
		}

		public IeBandCode		OptionalBand
		{
			get
			{
				return ((m_OptionalBand));
			}
			internal set
			{
				m_OptionalBand = value;
			}
		}

		public IeAsn1DerInteger		OptionalAntenna
		{
			get
			{
				return ((m_OptionalAntenna));
			}
			internal set
			{
				m_OptionalAntenna = value;
			}
		}


		#endregion Private And Public Property Members


		#region Constructor

		/// <summary>
		/// Default constructor for instantiating a new empty instance of <see cref="IeProtoBandConfig"/>.
		/// </summary>
		public IeProtoBandConfig()
			: base()
		{
		}

		#endregion Constructor


		#region Methods

		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			IeAsn1DerLength IeLength;
			IeLength = new IeAsn1DerLength();
			IeLength.Decode(frame, cursor, context);
			this.IeLength = IeLength;
			cursor.PushBitLimit((int)(this.IeLength.Value) * 8);
			try
			{
				bool loc1;
				loc1 = false;
				while (!loc1)
				{
					if (this.OptionalProtocol == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 128))
					{
						NORRIRA.Decoder.Messages.Pctel.IeProtocolCode loc2;
						loc2 = new NORRIRA.Decoder.Messages.Pctel.IeProtocolCode();
						loc2.Decode(frame, cursor, context);
						this.OptionalProtocol = loc2;
					}
					else if (this.OptionalBand == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 129))
					{
						NORRIRA.Decoder.Messages.Pctel.IeBandCode loc3;
						loc3 = new NORRIRA.Decoder.Messages.Pctel.IeBandCode();
						loc3.Decode(frame, cursor, context);
						this.OptionalBand = loc3;
					}
					else if (this.OptionalAntenna == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 130))
					{
						IeAsn1DerInteger loc4;
						loc4 = new IeAsn1DerInteger();
						loc4.Decode(frame, cursor, context);
						this.OptionalAntenna = loc4;
					}
					else
					{
						loc1 = true;
					}
				}
		    }
		    finally
		    {
		    	cursor.PopBitLimit();
		    }
		}

		#endregion Methods
	}


	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTimeOffsetMode
	{
		#region Private And Public Property Members

		private IeAsn1DerLength m_IeLength;
		private TimeOffsetModeValue m_Value;

		public IeAsn1DerLength		IeLength
		{
			get
			{
				return ((m_IeLength));
			}
			internal set
			{
				m_IeLength = value;
			}
		}

		public TimeOffsetModeValue		Value
		{
			get
			{
				return ((m_Value));
			}
			internal set
			{
				m_Value = value;
			}
		}

		#endregion Private And Public Property Members

		#region Constructor
		/// <summary>
		/// Default constructor for instantiating a new empty instance of <see cref="IeTimeOffsetMode"/>.
		/// </summary>
		public IeTimeOffsetMode()
			: base()
		{
		}

		#endregion Constructor


		#region Methods

		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			IeAsn1DerLength IeLength;
			IeLength = new IeAsn1DerLength();
			IeLength.Decode(frame, cursor, context);
			this.IeLength = IeLength;
			int value = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			Value = (TimeOffsetModeValue)value;
		}

		#endregion Methods

	}
}
