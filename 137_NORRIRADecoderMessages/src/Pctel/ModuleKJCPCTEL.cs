using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Pctel
{
	/// <summary>
	/// Represents a IE_CL3GPP_SubBandDataBlock.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), System.SerializableAttribute()]
	public class IeSubBandDataSequence
	{
		private System.Collections.ObjectModel.ReadOnlyCollection<IeSubBandDataSequence.SubBandDataItemsElement> m_subBandDataItems;
		private IeAsn1DerLength m_length;

		/// <summary>
		/// Gets or sets the IE_Asn1DerLength.
		/// </summary>
		public IeAsn1DerLength IeLength
		{
			get { return this.m_length; }
			internal set { this.m_length = value;}
		}

		/// <summary>
		/// The element list SubBandDataItems.
		/// </summary>
		public System.Collections.ObjectModel.ReadOnlyCollection<IeSubBandDataSequence.SubBandDataItemsElement> SubBandDataItems
		{
			get
			{
				if (this.m_subBandDataItems == null)
				{
					this.m_subBandDataItems = new System.Collections.ObjectModel.ReadOnlyCollection<IeSubBandDataSequence.SubBandDataItemsElement>(new List<IeSubBandDataSequence.SubBandDataItemsElement>());
				}
				return this.m_subBandDataItems;
			}
			internal set { this.m_subBandDataItems = value;}
		}
		/// <summary>
		///Decodes the message using the specified frame, cursor, context.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1DerLength tmp_length = new IeAsn1DerLength();
			tmp_length.Decode(frame, cursor, context);
			this.IeLength = tmp_length;
			cursor.PushBitLimit((int)this.IeLength.Value * 8);
			try
			{
				List<IeSubBandDataSequence.SubBandDataItemsElement> tmp_subBandDataItems = new List<IeSubBandDataSequence.SubBandDataItemsElement>();
				while (0 < cursor.BitsLeft)
				{
					IeSubBandDataSequence.SubBandDataItemsElement tmp_subBandDataItems_Element = new IeSubBandDataSequence.SubBandDataItemsElement();
					tmp_subBandDataItems_Element.Decode(frame, cursor, context);
					tmp_subBandDataItems.Add(tmp_subBandDataItems_Element);
				}
				this.SubBandDataItems = new System.Collections.ObjectModel.ReadOnlyCollection<IeSubBandDataSequence.SubBandDataItemsElement>(tmp_subBandDataItems);
			}
			finally 
			{
				cursor.PopBitLimit();
			}
		}

		/// <summary>
		/// Represents an element of the SubBandDataItems list.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), System.SerializableAttribute()]
		public class SubBandDataItemsElement
		{
			private IeAsn1DerTag m_tag;
			private IeSubBandDataBlock m_subBandDataBlock;

			/// <summary>
			/// Gets or sets the IE_Asn1DerTag".
			/// </summary>
			public IeAsn1DerTag Tag
			{
				get { return this.m_tag; }
				internal set { this.m_tag = value;}
			}

			/// <summary>
			/// Gets or sets the IeSubBandDataBlock.
			/// </summary>
			public IeSubBandDataBlock SubBandDataBlock
			{
				get{ return this.m_subBandDataBlock; }
				internal set { this.m_subBandDataBlock = value; }
			}

			/// <summary>
			///Decodes the message using the specified frame, cursor, context.
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAsn1DerTag tmp_tag = new IeAsn1DerTag();
				tmp_tag.Decode(frame, cursor, context);
				this.Tag = tmp_tag;
				IeSubBandDataBlock tmp_subBandDataBlock = new IeSubBandDataBlock();
				tmp_subBandDataBlock.Decode(frame, cursor, context);
				this.SubBandDataBlock = tmp_subBandDataBlock;
			}
		}

	}

	/// <summary>
	/// Represents a IE_CL3GPP_RfPathTiming.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), System.SerializableAttribute()]
	public class IeRfPathTiming
	{
		private IeAsn1DerLength m_length;
		private IeAsn1DerInteger m_optionalRfPathIndex;
		private IeSampledValue m_optionalTimeOffset;
		private IeSampledValue m_optionalDelaySpread;

		/// <summary>
		/// Gets or sets the IE_Asn1DerLength.
		/// </summary>
		public IeAsn1DerLength IeLength
		{
			get { return this.m_length; }
			internal set { this.m_length = value;}
		}

		/// <summary>
		/// Gets or sets the IE_Asn1DerInteger.
		/// </summary>
		public IeAsn1DerInteger OptionalRfPathIndex
		{
			get{ return this.m_optionalRfPathIndex; }
			internal set { this.m_optionalRfPathIndex = value; }
		}

		/// <summary>
		/// Gets or sets the IeSampledValue.
		/// </summary>
		public IeSampledValue OptionalTimeOffset
		{
			get{ return this.m_optionalTimeOffset; }
			internal set { this.m_optionalTimeOffset = value; }
		}

		/// <summary>
		/// Gets or sets the IeSampledValue.
		/// </summary>
		public IeSampledValue OptionalDelaySpread
		{
			get{ return this.m_optionalDelaySpread; }
			internal set { this.m_optionalDelaySpread = value; }
		}
		/// <summary>
		///Decodes the message using the specified frame, cursor, context.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1DerLength tmp_length = new IeAsn1DerLength();
			tmp_length.Decode(frame, cursor, context);
			this.IeLength = tmp_length;
			cursor.PushBitLimit((int)this.IeLength.Value * 8);
			try
			{
				bool tmp_terminate = false;
				while (!tmp_terminate)
				{
					if (this.OptionalRfPathIndex == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x80))
					{
						IeAsn1DerInteger tmp_optionalRfPathIndex = new IeAsn1DerInteger();
						tmp_optionalRfPathIndex.Decode(frame, cursor, context);
						this.OptionalRfPathIndex = tmp_optionalRfPathIndex;
					}
					else if (this.OptionalTimeOffset == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xA1))
					{
						IeSampledValue tmp_optionalTimeOffset = new IeSampledValue();
						tmp_optionalTimeOffset.Decode(frame, cursor, context);
						this.OptionalTimeOffset = tmp_optionalTimeOffset;
					}
					else if (this.OptionalDelaySpread == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xA2))
					{
						IeSampledValue tmp_optionalDelaySpread = new IeSampledValue();
						tmp_optionalDelaySpread.Decode(frame, cursor, context);
						this.OptionalDelaySpread = tmp_optionalDelaySpread;
					}
					else
					{
						tmp_terminate = true;
					}
				}
			}
			finally 
			{
				cursor.PopBitLimit();
			}
		}
	}

	/// <summary>
	/// Represents a IE_CL3GPP_IBlockContent.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), System.SerializableAttribute()]
	public class IeIBlock
	{
		private IeAsn1DerLength m_length;
		private IeIBlockType m_optionalType;
		private IeAsn1DerOctetString m_optionalIBlock;

		/// <summary>
		/// Gets or sets the IE_Asn1DerLength.
		/// </summary>
		public IeAsn1DerLength IeLength
		{
			get { return this.m_length; }
			internal set { this.m_length = value;}
		}

		/// <summary>
		/// Gets or sets the IeIBlockType".
		/// </summary>
		public IeIBlockType OptionalType
		{
			get{ return this.m_optionalType; }
			internal set { this.m_optionalType = value; }
		}

		/// <summary>
		/// Gets or sets the IE_Asn1DerOctetString".
		/// </summary>
		public IeAsn1DerOctetString OptionalIBlock
		{
			get{ return this.m_optionalIBlock; }
			internal set { this.m_optionalIBlock = value; }
		}
		/// <summary>
		///Decodes the message using the specified frame, cursor, context.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1DerLength tmp_length = new IeAsn1DerLength();
			tmp_length.Decode(frame, cursor, context);
			this.IeLength = tmp_length;
			cursor.PushBitLimit((int)this.IeLength.Value * 8);
			try
			{
				bool tmp_terminate = false;
				while (!tmp_terminate)
				{
					if (this.OptionalType == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x80))
					{
						IeIBlockType tmp_optionalType = new IeIBlockType();
						tmp_optionalType.Decode(frame, cursor, context);
						this.OptionalType = tmp_optionalType;
					}
					else if (this.OptionalIBlock == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x81))
					{
						IeAsn1DerOctetString tmp_optionalIBlock = new IeAsn1DerOctetString();
						tmp_optionalIBlock.Decode(frame, cursor, context);
						this.OptionalIBlock = tmp_optionalIBlock;
					}
					else
					{
						tmp_terminate = true;
					}
				}
			}
			finally 
			{
				cursor.PopBitLimit();
			}
		}
	}

	/// <summary>
	/// Represents a IE_CL3GPP_RfPathTimingSequence.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), System.SerializableAttribute()]
	public class IeRfPathTimingSequence
	{
		private System.Collections.ObjectModel.ReadOnlyCollection<IeRfPathTimingSequence.RfPathTimingsElement> m_rfPathTimings;
		private IeAsn1DerLength m_length;

		/// <summary>
		/// Gets or sets the IE_Asn1DerLength.
		/// </summary>
		public IeAsn1DerLength IeLength
		{
			get { return this.m_length; }
			internal set { this.m_length = value;}
		}

		/// <summary>
		/// The element list RfPathTimings.
		/// </summary>
		public System.Collections.ObjectModel.ReadOnlyCollection<IeRfPathTimingSequence.RfPathTimingsElement> RfPathTimings
		{
			get
			{
				if (this.m_rfPathTimings == null)
				{
					this.m_rfPathTimings = new System.Collections.ObjectModel.ReadOnlyCollection<IeRfPathTimingSequence.RfPathTimingsElement>(new List<IeRfPathTimingSequence.RfPathTimingsElement>());
				}
				return this.m_rfPathTimings;
			}
			internal set { this.m_rfPathTimings = value;}
		}
		/// <summary>
		///Decodes the message using the specified frame, cursor, context.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1DerLength tmp_length = new IeAsn1DerLength();
			tmp_length.Decode(frame, cursor, context);
			this.IeLength = tmp_length;
			cursor.PushBitLimit((int)this.IeLength.Value * 8);
			try
			{
				List<IeRfPathTimingSequence.RfPathTimingsElement> tmp_rfPathTimings = new List<IeRfPathTimingSequence.RfPathTimingsElement>();
				while (0 < cursor.BitsLeft)
				{
					IeRfPathTimingSequence.RfPathTimingsElement tmp_rfPathTimings_Element = new IeRfPathTimingSequence.RfPathTimingsElement();
					tmp_rfPathTimings_Element.Decode(frame, cursor, context);
					tmp_rfPathTimings.Add(tmp_rfPathTimings_Element);
				}
				this.RfPathTimings = new System.Collections.ObjectModel.ReadOnlyCollection<IeRfPathTimingSequence.RfPathTimingsElement>(tmp_rfPathTimings);
			}
			finally 
			{
				cursor.PopBitLimit();
			}
		}

		/// <summary>
		/// Represents an element of the RfPathTimings list.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), System.SerializableAttribute()]
		public class RfPathTimingsElement
		{
			private IeAsn1DerTag m_tag;
			private IeRfPathTiming m_rfPathTiming;

			/// <summary>
			/// Gets or sets the IE_Asn1DerTag".
			/// </summary>
			public IeAsn1DerTag Tag
			{
				get { return this.m_tag; }
				internal set { this.m_tag = value;}
			}

			/// <summary>
			/// Gets or sets the IE_CL3GPP_RfPathTiming.
			/// </summary>
			public IeRfPathTiming RfPathTiming
			{
				get{ return this.m_rfPathTiming; }
				internal set { this.m_rfPathTiming = value; }
			}

			/// <summary>
			///Decodes the message using the specified frame, cursor, context.
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAsn1DerTag tmp_tag = new IeAsn1DerTag();
				tmp_tag.Decode(frame, cursor, context);
				this.Tag = tmp_tag;
				IeRfPathTiming tmp_rfPathTiming = new IeRfPathTiming();
				tmp_rfPathTiming.Decode(frame, cursor, context);
				this.RfPathTiming = tmp_rfPathTiming;
			}
		}

	}

	/// <summary>
	/// Represents a IE_KJC_SampledValue.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), System.SerializableAttribute()]
	public class IeSampledValueX100
	{
		private IeAsn1DerLength m_length;
		private IeAsn1DerInteger m_optionalValue;
		private IeAsn1DerInteger m_optionalStdDeviation;
		private IeAsn1DerInteger m_optionalMaxValue;
		private IeAsn1DerInteger m_optionalMinValue;
		private IeAsn1DerInteger m_optionalAverageCounter;

		/// <summary>
		/// Gets or sets the IE_Asn1DerLength.
		/// </summary>
		public IeAsn1DerLength IeLength
		{
			get { return this.m_length; }
			internal set { this.m_length = value;}
		}

		/// <summary>
		/// Gets or sets the IE_Asn1DerInteger.
		/// </summary>
		public IeAsn1DerInteger OptionalValue
		{
			get{ return this.m_optionalValue; }
			internal set { this.m_optionalValue = value; }
		}

		/// <summary>
		/// Gets or sets the IeAsn1DerInteger.
		/// </summary>
		public IeAsn1DerInteger OptionalStdDeviation
		{
			get{ return this.m_optionalStdDeviation; }
			internal set { this.m_optionalStdDeviation = value; }
		}

		/// <summary>
		/// Gets or sets the IeAsn1DerInteger.
		/// </summary>
		public IeAsn1DerInteger OptionalMaxValue
		{
			get{ return this.m_optionalMaxValue; }
			internal set { this.m_optionalMaxValue = value; }
		}

		/// <summary>
		/// Gets or sets the IeAsn1DerInteger.
		/// </summary>
		public IeAsn1DerInteger OptionalMinValue
		{
			get{ return this.m_optionalMinValue; }
			internal set { this.m_optionalMinValue = value; }
		}

		/// <summary>
		/// Gets or sets the IeAsn1DerInteger.
		/// </summary>
		public IeAsn1DerInteger OptionalAverageCounter
		{
			get{ return this.m_optionalAverageCounter; }
			internal set { this.m_optionalAverageCounter = value; }
		}

		/// <summary>
		///Decodes the message using the specified frame, cursor, context.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1DerLength tmp_length = new IeAsn1DerLength();
			tmp_length.Decode(frame, cursor, context);
			this.IeLength = tmp_length;
			cursor.PushBitLimit((int)this.IeLength.Value * 8);
			try
			{
				bool tmp_terminate = false;
				while (!tmp_terminate)
				{
					if (this.OptionalValue == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x80))
					{
						IeAsn1DerInteger tmp_optionalValue = new IeAsn1DerInteger();
						tmp_optionalValue.Decode(frame, cursor, context);
						this.OptionalValue = tmp_optionalValue;
					}
					else if (this.OptionalStdDeviation == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x81))
					{
						IeAsn1DerInteger tmp_optionalStdDeviation = new IeAsn1DerInteger();
						tmp_optionalStdDeviation.Decode(frame, cursor, context);
						this.OptionalStdDeviation = tmp_optionalStdDeviation;
					}
					else if (this.OptionalMaxValue == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x82))
					{
						IeAsn1DerInteger tmp_optionalMaxValue = new IeAsn1DerInteger();
						tmp_optionalMaxValue.Decode(frame, cursor, context);
						this.OptionalMaxValue = tmp_optionalMaxValue;
					}
					else if (this.OptionalMinValue == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x83))
					{
						IeAsn1DerInteger tmp_optionalMinValue = new IeAsn1DerInteger();
						tmp_optionalMinValue.Decode(frame, cursor, context);
						this.OptionalMinValue = tmp_optionalMinValue;
					}
					else if (this.OptionalAverageCounter == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x84))
					{
						IeAsn1DerInteger tmp_optionalAverageCounter = new IeAsn1DerInteger();
						tmp_optionalAverageCounter.Decode(frame, cursor, context);
						this.OptionalAverageCounter = tmp_optionalAverageCounter;
					}
					else
					{
						tmp_terminate = true;
					}
				}
			}
			finally 
			{
				cursor.PopBitLimit();
			}
		}
	}

}
