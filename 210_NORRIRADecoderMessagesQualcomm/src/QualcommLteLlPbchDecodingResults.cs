using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	/// <summary>
	/// Implementation of Qualcomm message LTE LL PBCH Decoding Results.
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.QualcommLteLteLlPbchDecodingResults)]
	// Mended: its parent looks it up by log code; it stood under the identity QualcommLteLogrecord, which the PUCCH transmit
	// report shares, so neither was found. 0xB12E is the LL1 PBCH decoding results record (029's LogDictionary).
	[ParentMessage(0xB12E, typeof (QualcommLteLogrecordMessage))]
	[DisplayName("LL1 PBCH Decoding Results")]
	public class QualcommLteLlPbchDecodingResults : QualcommLteLogrecordMessage
	{	
		#region Private data
		private byte version;
		private QualcommLteLlPbchDecodingResults.TagVersion2 optionalVersion2;
		#endregion
		
		#region Message Identification and construction
		/// <summary>
		/// Identifies the message instance.
		/// </summary>
		/// <param name="manager">the aggregation manager.</param>
		/// <param name="cursor">
		/// Where to start processing the binary data.
		/// The method will update this cursor so it is positioned after
		/// the decoded portion of the binary data (i.e. to a position ready for the
		/// next identification method).
		/// Do not modify the framentation information inside the cursor.
		/// </param>
		/// <param name="data">Contains the binary data (and more) for this message.</param>
		/// <param name="context">Each identification method can "store" additional information for
		/// use by method invocations within the same identification run.
		/// The context is the container of "such" information. Do not store anything that has to last
		/// significantly longer than the current identification run (this will create a memory leak).
		/// Do not overwrite anyting that has been stored by other identification methods.</param>
		/// <returns> a message instance, or null if the data could not be identified (or the identification is not yet ready).</returns>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteLlPbchDecodingResults));
		} 

		/// <summary>
		/// Create an instance of the message class for this message identity.
		/// This method is created at the same time as the identifier, but then never updated.
		/// If possible, please consider making changes to the DecodeMessage method instead.
		/// </summary>
		/// <param name="identity">the identity of the message</param>
		/// <param name="data">the data that is the basis for the message</param>
		/// <returns>a new instance of the message class for this message.</returns>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommLteLlPbchDecodingResults(identity, data);
		}

		/// <summary>
		/// Constructor for new message instances. Required even if the Create method simply calls
		/// this constructor. The Create method will create instances that are compiled into the compiled
		/// message class, whereas this one may allow the extention code to overridde message instances
		/// (preventing future versions of the compiled decoder library from being backwards compatible).
		/// </summary>
		/// <param name="identity">the identity of the message.</param>
		/// <param name="data">the binary data for the message.</param>
		protected QualcommLteLlPbchDecodingResults(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}
		#endregion

		#region Properties
		///<summary>
		/// The value of the Version field in the packet. 
		///<para> Allowed values:</para>
		///<list>
		///<item>Value 3</item>
		///<item>Value 2</item>
		///<item>Value 1</item>
		///</list>
		///</summary>
		public Byte Version
		{
			get
			{
				return version;
			}
			internal set
			{
				version = value;
			}
		}

		///<summary>
		/// This element is only present when Version is set to 2 or 3. 
		///</summary>
		public QualcommLteLlPbchDecodingResults.TagVersion2 OptionalVersion2
		{
			get
			{
				return optionalVersion2;
			}
			internal set
			{
				optionalVersion2 = value;
			}
		}
		#endregion
		
		#region Decoding
		/// <summary>
		/// Decode the binary data into a structured message.
		/// </summary>
		/// <seealso cref="NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.DecodeMessage"/>
		/// <param name="frame">information about the physical source of the binary data (such as channel, direction, timing and more)</param>
		/// <param name="cursor">a position in the frame.Data from where to process the data</param>
		/// <param name="context">information about the overall result of the identification process (including eg any problems discovered)</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			switch (Version)
			{
				case 1:
					break;
				case 2:
				case 3:
					TagVersion2 localOptionalVersion2 = new TagVersion2();
					localOptionalVersion2.Decode(frame, cursor, context, Version);
					OptionalVersion2 = localOptionalVersion2;
					break;
				default:
					context.AddRangeFaultWarning(InformationType.MessageCorrupt,Version,Strings.DataDescriptor_EnumerationMustDecodeToExpectedValue,cursor.BitPosition-8,cursor.BitPosition-1);
					break;
			}
		}
		#endregion
		/// <summary>
		/// Implementation of Qualcomm message LTE LL PBCH Decoding Results - Version 2.
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagVersion2
		{
			#region Private data
			private ReadOnlyCollection<TagVersion2.ResultsElement> m_results = null;
			private ReadOnlyCollection<uint> m_tx0Rx0Cir = null;
			private UInt16 servingCellId;
			private Byte startingSubframeNumber;
			private UInt16 startingSystemFrameNumber;
			private double frequencyOffsetApplied;
			#endregion
			#region Properties
			///<summary>
			/// Serving cell ID. 
			///</summary>
			public UInt16 ServingCellId
			{
				get
				{
					return servingCellId;
				}
				internal set
				{
					servingCellId = value;
				}
			}
			///<summary>
			/// Subframe number corresponding to the latest symbol used for decoding the PBCH payload. This value indicates how far was the subframe processing done when the L2 messages are sent. 
			///</summary>
			public Byte StartingSubframeNumber
			{
				get
				{
					return startingSubframeNumber;
				}
				internal set
				{
					startingSubframeNumber = value;
				}
			}
			///<summary>
			/// System frame number corresponding to the latest symbol used for decoding the PBCH payload. This value indicates how far was the subframe processing done when the L2 messages are sent. 
			///</summary>
			public UInt16 StartingSystemFrameNumber
			{
				get
				{
					return startingSystemFrameNumber;
				}
				internal set
				{
					startingSystemFrameNumber = value;
				}
			}
			///<summary>
			/// Frequency Offset Correction determined by AFC. This is returned prior to the PBCH decode. 
			///</summary>
			public double FrequencyOffsetApplied
			{
				get
				{
					return frequencyOffsetApplied;
				}
				internal set
				{
					frequencyOffsetApplied = value;
				}
			}
			public ReadOnlyCollection<TagVersion2.ResultsElement> Results
			{
				get
				{
					if (m_results == null)
					{
						m_results = new ReadOnlyCollection<TagVersion2.ResultsElement>(new List<TagVersion2.ResultsElement>()); // if code generation fails to fetch correct collection size, ensure all constraints are fully specified in the message definition file
					}
					return m_results;
				}
				internal set
				{
					m_results = value;
				}
			}
			public ReadOnlyCollection<uint> Tx0Rx0Cir
			{
				get
				{
					if (m_tx0Rx0Cir == null)
					{
						m_tx0Rx0Cir = new ReadOnlyCollection<uint>(new List<uint>()); // if code generation fails to fetch correct collection size, ensure all constraints are fully specified in the message definition file
					}
					return m_tx0Rx0Cir;
				}
				internal set
				{
					m_tx0Rx0Cir = value;
				}
			}
			#endregion
			#region Decoding methods
			/// <summary>
			/// Decodes the message data.
			///</summary>
			/// <param name="frame">information about the physical source of the binary data (such as channel, direction, timing and more)</param>
			/// <param name="cursor">a position in the frame.Data from where to process the data</param>
			/// <param name="context">information about the overall result of the identification process (including eg any problems discovered)</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version)
			{
				byte[] bytesServingCellId = new byte[3];
				UInt32 temp = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
				bytesServingCellId[0]=(byte)(((temp)>>16)&0xFF);
				bytesServingCellId[1]=(byte)(((temp)>>8)&0xFF);
				bytesServingCellId[2]=(byte)(((temp)>>0)&0xFF);
				Cursor cursorServingCellId = new ReverseCursor(24, true);
				ServingCellId=(UInt16)DataBitConverter.ToUInt32BigEndian(bytesServingCellId, cursorServingCellId, 9);
				if (ServingCellId > 503)
				{
					context.AddRangeFaultWarning(InformationType.MessageCorrupt,ServingCellId,Strings.DataDescriptor_ValueMustBeLessThanOrEqualTo,cursor.BitPosition-9,cursor.BitPosition-1);
				}
				// STARTFIELD: startingSubframeNumber
				StartingSubframeNumber = (byte)DataBitConverter.ToUInt32BigEndian(bytesServingCellId, cursorServingCellId, 4);
				// ENDFIELD
				if (StartingSubframeNumber > 9)
				{
					context.AddRangeFaultWarning(InformationType.MessageCorrupt,StartingSubframeNumber,Strings.DataDescriptor_ValueMustBeLessThanOrEqualTo,cursor.BitPosition-4,cursor.BitPosition-1);
				}
				// STARTFIELD: startingSystemFrameNumber
				StartingSystemFrameNumber = (UInt16)DataBitConverter.ToUInt32BigEndian(bytesServingCellId, cursorServingCellId, 10);
				cursorServingCellId.Move(1);
				// ENDFIELD

				Func<short, double> lambda = x => ((double)x/1000); // using floating point to encode fixed point numbers is generally a bad idea: decoded value should just be the fixed point number and something should convert that number to a floating point if a float is desired
				FrequencyOffsetApplied = lambda(DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));
				cursor.Move(16);
				// ENDFIELD
				List<TagVersion2.ResultsElement> results1 = new List<TagVersion2.ResultsElement>(12);
				for(int i = 0; i < 12; i++)
				{
					ResultsElement element1 = new ResultsElement();
					element1.Decode(frame, cursor, context, Version);
					results1.Add(element1);
				}
				Results = new ReadOnlyCollection<TagVersion2.ResultsElement>(results1);
				List<uint> tx0Rx0Cir1 = new List<uint>(32);
				for(int i = 0; i < 32; i++)
				{
					tx0Rx0Cir1.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
				}
				Tx0Rx0Cir = new ReadOnlyCollection<uint>(tx0Rx0Cir1);
			}
			#endregion

			#region Constructors

			/// <summary>
			/// Constructor for new TagVersion2 instance.
			/// </summary>
			public TagVersion2()
			{
			}

			#endregion

			/// <summary>
			/// Implementation of Qualcomm message LTE LL PBCH Decoding Results - Results.
			/// </summary>
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class ResultsElement
			{
				#region Private data
				private LteNumberOfTxAntennas transmitAntennaConfig;
				private byte sfnOffset;
				private CrcResultBit crcPassFail;
				private uint energyMetric;
				private QualcommLteLlPbchDecodingResults.TagVersion2.ResultsElement.TagVersion3 optionalVersion3;
				#endregion
				#region Properties
				///<summary>
				/// Number of transmit antennas used at the BS. 
				///</summary>
				public LteNumberOfTxAntennas TransmitAntennaConfig
				{
					get
					{
						return transmitAntennaConfig;
					}
					internal set
					{
						transmitAntennaConfig = value;
					}
				}
				///<summary>
				/// SFN offset as decoded from the 2 lease significant bits of the payload. 
				///</summary>
				public Byte SfnOffset
				{
					get
					{
						return sfnOffset;
					}
					internal set
					{
						sfnOffset = value;
					}
				}
				///<summary>
				/// CRC pass/fail. 
				///</summary>
				public CrcResultBit CrcPassFail
				{
					get
					{
						return crcPassFail;
					}
					internal set
					{
						crcPassFail = value;
					}
				}
				///<summary>
				/// Energy Metric is calculated using the channel estimation. 
				///</summary>
				public uint EnergyMetric
				{
					get
					{
						return energyMetric;
					}
					internal set
					{
						energyMetric = value;
					}
				}
				///<summary>
				/// This element is only present when Version is set to 3. 
				///</summary>
				public TagVersion3 OptionalVersion3
				{
					get
					{
						return optionalVersion3;
					}
					internal set
					{
						optionalVersion3 = value;
					}
				}
				#endregion
				#region Decoding methods
				/// <summary>
				/// Decodes the message data.
				///</summary>
				/// <param name="frame">information about the physical source of the binary data (such as channel, direction, timing and more)</param>
				/// <param name="cursor">a position in the frame.Data from where to process the data</param>
				/// <param name="context">information about the overall result of the identification process (including eg any problems discovered)</param>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version)
				{
					byte[] bytesTransmitAntennaConfig = new byte[1];
					UInt32 temp = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
					bytesTransmitAntennaConfig[0]=(byte)(((temp)>>0)&0xFF);
					Cursor cursorTransmitAntennaConfig = new ReverseCursor(8, true);
					TransmitAntennaConfig=(LteNumberOfTxAntennas)DataBitConverter.ToUInt32BigEndian(bytesTransmitAntennaConfig, cursorTransmitAntennaConfig, 2);
					// STARTFIELD: sfnOffset
					SfnOffset = (byte)DataBitConverter.ToUInt32BigEndian(bytesTransmitAntennaConfig, cursorTransmitAntennaConfig, 2);
					// ENDFIELD
					// STARTFIELD: crcPassFail
					CrcPassFail = (CrcResultBit)DataBitConverter.ToUInt32BigEndian(bytesTransmitAntennaConfig, cursorTransmitAntennaConfig, 1);
					cursorTransmitAntennaConfig.Move(3);
					// ENDFIELD

					EnergyMetric = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
					// ENDFIELD
					if (Version == 3)
					{
						TagVersion3 localOptionalVersion3 = new TagVersion3();
						localOptionalVersion3.Decode(frame, cursor, context);
						OptionalVersion3 = localOptionalVersion3;
					}
				}
				#endregion

				#region Constructors

				/// <summary>
				/// Constructor for new ResultsElement instance.
				/// </summary>
				public ResultsElement()
				{
				}

				#endregion

				/// <summary>
				/// Implementation of Qualcomm message LTE LL PBCH Decoding Results - TagVersion3.
				/// </summary>
				[Serializable]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagVersion3
				{
					#region Private data
					private UInt16 absoluteLLRSum;
					private UInt16 nonZeroLLRCount;
					private UInt16 symbolMismatchCount;
					#endregion
					#region Properties
					///<summary>
					/// The channel coding is soft combined across all the receive antennas. The absolute sum of LLR values are accumulated across all the 120 encoded bits per subframe. Once accumulation per frame is done, the SISO decoder provides the channel decoded 120 information bits. 
					///<para> Is conditionally present based on the following expression: Version == 3</para>
					///</summary>
					public UInt16 AbsoluteLLRSum
					{
						get
						{
							return absoluteLLRSum;
						}
						internal set
						{
							absoluteLLRSum = value;
						}
					}
					///<summary>
					/// There are 120 encoded bits per subframe. It is possible that some of these bits carry zero LLR value from the channel decoder. The number of non-zero LLRs are counted and saved 
					///<para> Is conditionally present based on the following expression: Version == 3</para>
					///</summary>
					public UInt16 NonZeroLLRCount
					{
						get
						{
							return nonZeroLLRCount;
						}
						internal set
						{
							nonZeroLLRCount = value;
						}
					}
					///<summary>
					/// There are 120 encoded bits per subframe and in a subframe the PBCH is transmitted in 4 symbols. In the PBCH-12, 40 input bits are repeated 3 times to generate 120 encoded bits. At the UE, the channel decoded bits are followed by the PBCH payload size of 40 bits and the output of other 80 bits of all zeros can be deemed as erroneous. In between the channel decoded bits there could be errors. The total count of the erroneous bits is provided in this field. This number is calculated after the SISO decoder since theoretically it is the turbo decoder which delivers the 40 information bits with all 80 bits set to zero if the the PBCH is not decoded successfully. 
					///<para> Is conditionally present based on the following expression: Version == 3</para>
					///</summary>
					public UInt16 SymbolMismatchCount
					{
						get
						{
							return symbolMismatchCount;
						}
						internal set
						{
							symbolMismatchCount = value;
						}
					}
					#endregion
					#region Decoding methods
					/// <summary>
					/// Decodes the message data.
					///</summary>
					/// <param name="frame">information about the physical source of the binary data (such as channel, direction, timing and more)</param>
					/// <param name="cursor">a position in the frame.Data from where to process the data</param>
					/// <param name="context">information about the overall result of the identification process (including eg any problems discovered)</param>
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						byte[] bytesAbsoluteLLRSum = new byte[4];
						UInt32 temp = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
						bytesAbsoluteLLRSum[0]=(byte)(((temp)>>24)&0xFF);
						bytesAbsoluteLLRSum[1]=(byte)(((temp)>>16)&0xFF);
						bytesAbsoluteLLRSum[2]=(byte)(((temp)>>8)&0xFF);
						bytesAbsoluteLLRSum[3]=(byte)(((temp)>>0)&0xFF);
						Cursor cursorAbsoluteLLRSum = new ReverseCursor(32, true);
						AbsoluteLLRSum=(UInt16)DataBitConverter.ToUInt32BigEndian(bytesAbsoluteLLRSum, cursorAbsoluteLLRSum, 15);
						NonZeroLLRCount=(UInt16)DataBitConverter.ToUInt32BigEndian(bytesAbsoluteLLRSum, cursorAbsoluteLLRSum, 9);
						cursorAbsoluteLLRSum.Move(8);
						// ENDFIELD
						uint temp2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
						byte[] bytesSymbolMismatchCount = new byte[4];
						bytesSymbolMismatchCount[0]=(byte)(((temp2)>>24)&0xFF);
						bytesSymbolMismatchCount[1]=(byte)(((temp2)>>16)&0xFF);
						bytesSymbolMismatchCount[2]=(byte)(((temp2)>>8)&0xFF);
						bytesSymbolMismatchCount[3]=(byte)(((temp2)>>0)&0xFF);
						Cursor cursorSymbolMismatchCount = new ReverseCursor(32, true);
						SymbolMismatchCount=(UInt16)DataBitConverter.ToUInt32BigEndian(bytesSymbolMismatchCount, cursorSymbolMismatchCount, 9);
						cursorSymbolMismatchCount.Move(23);
						// ENDFIELD
					}
					#endregion

					#region Constructors

					/// <summary>
					/// Constructor for new TagVersion3 instance.
					/// </summary>
					public TagVersion3()
					{
					}

					#endregion

				}

			}

		}

	}

}
