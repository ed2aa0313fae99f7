using System;
using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	/// <summary>
	/// Represents a LTE LL1 PCFICH Decoding Results log packet.
	/// </summary>
	/// <remarks>
	/// <para>Versions affected: 21, 22, 23, and 41.</para>
	/// </remarks>
	[System.ComponentModel.DisplayName("LL1 PCFICH Decoding Results")]
	[Serializable]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.Message((MessageIdentity)43562)]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(45354, typeof(QualcommLteLogrecordMessage))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class QualcommLteLlPcfichDecodingResults: QualcommLteLogrecordMessage
	{
		byte m_Version;
		TagKnownVersion m_OptionalKnownVersion;

		/// <summary>
		/// Creates a <see cref="QualcommLteLlPcfichDecodingResults"/>
		/// object by identifying the specific type from the DataFrame.
		/// </summary>
		///
		/// <param name="manager">The hierarchy manager used for identification.</param>
		/// <param name="cursor">The cursor pointing to the message.</param>
		/// <param name="data">A data frame that contains the message payload.</param>
		/// <param name="context">The message identification context.</param>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteLlPcfichDecodingResults));
		}


		/// <summary>
		/// Creates a <see cref="QualcommLteLlPcfichDecodingResults"/>
		/// object by identifying the specific type from the DataFrame.
		/// </summary>
		///
		/// <param name="identity">The identity of the created DataMessage.</param>
		/// <param name="data">A data frame that contains the message payload.</param>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommLteLlPcfichDecodingResults(identity, data);
		}

		/// <summary>
		/// Creates a <see cref="QualcommLteLlPcfichDecodingResults"/>
		/// object.
		/// </summary>
		///
		/// <param name="identity">The identity of the created DataMessage.</param>
		/// <param name="data">A data frame that contains the message payload.</param>
		protected QualcommLteLlPcfichDecodingResults(MessageIdentity identity, Frame data) :
			base(identity, data)
		{
		}
		
		/// <value>
		/// Gets the <see cref="Byte"/> value of the <c>Version</c> field.
		/// </value>
		public byte Version
		{
			get
			{
				return m_Version;
			}
			
			internal set
			{
				m_Version = value;
			}
		}

		/// <value>
		/// Gets the optional <see cref="QualcommLteLlPcfichDecodingResults.TagKnownVersion"/> field.
		/// </value>
		public TagKnownVersion OptionalKnownVersion
		{
			get
			{
				return m_OptionalKnownVersion;
			}
			
			internal set
			{
				m_OptionalKnownVersion = value;
			}
		}

		/// <summary>
		/// Decodes the message contents from the frame using the supplied
		/// decoder context.  The result is assigned to the internal field
		/// variables.  The cursor is left at the end of the message.
		/// </summary>
		///
		/// <param name="frame">The frame containing the raw data.</param>
		/// <param name="cursor">The cursor pointing to the message to decode.</param>
		/// <param name="context">The decoder context with additional information for decoding.</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			
			if (Version < 1 || Version > 41)
			{
				context.AddRangeFaultWarning(Strings.Lookup("CFM_6446_ERR_Range_fault"), Version, Strings.Lookup("CFM_6446_ERR_Range_fault_desc"), cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			
			if (Version <= 41)
			{
				TagKnownVersion optionalKnownVersion = new TagKnownVersion();
				optionalKnownVersion.Decode(frame, cursor, context, Version);
				OptionalKnownVersion = optionalKnownVersion;
			}
		}


		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagKnownVersion
		{
			ushort m_ServingCellId;
			byte m_NumberOfRecords;
			byte m_SubframeNumber;
			TagVer41 m_OptionalVer41;
			byte? m_OptionalReserved;
			TagVerLt21 m_OptionalVerLt21;
			TagVerLtEq23 m_OptionalVerLtEq23;
			TagVersion41 m_OptionalVersion41;
			
			/// <value>
			/// Gets the <see cref="UInt16"/> value of the <c>Serving Cell Id</c> field.
			/// </value>
			public ushort ServingCellId
			{
				get
				{
					return m_ServingCellId;
				}
				
				internal set
				{
					m_ServingCellId = value;
				}
			}

			/// <value>
			/// Gets the <see cref="Byte"/> value of the <c>Number of Records</c> field.
			/// </value>
			public byte NumberOfRecords
			{
				get
				{
					return m_NumberOfRecords;
				}
				
				internal set
				{
					m_NumberOfRecords = value;
				}
			}

			/// <value>
			/// Gets the <see cref="Byte"/> value of the <c>Subframe Number</c> field.
			/// </value>
			public byte SubframeNumber
			{
				get
				{
					return m_SubframeNumber;
				}
				
				internal set
				{
					m_SubframeNumber = value;
				}
			}

			/// <value>
			/// Gets the optional <see cref="QualcommLteLlPcfichDecodingResults.TagKnownVersion.TagVer41"/> field.
			/// </value>
			public TagVer41 OptionalVer41
			{
				get
				{
					return m_OptionalVer41;
				}
				
				internal set
				{
					m_OptionalVer41 = value;
				}
			}

			/// <value>
			/// Gets the optional <c>Reserved</c> field.
			/// </value>
			public byte? OptionalReserved
			{
				get
				{
					return m_OptionalReserved;
				}
				
				internal set
				{
					m_OptionalReserved = value;
				}
			}

			/// <value>
			/// Gets the optional <see cref="QualcommLteLlPcfichDecodingResults.TagKnownVersion.TagVerLt21"/> field.
			/// </value>
			public TagVerLt21 OptionalVerLt21
			{
				get
				{
					return m_OptionalVerLt21;
				}
				
				internal set
				{
					m_OptionalVerLt21 = value;
				}
			}

			/// <value>
			/// Gets the optional <see cref="QualcommLteLlPcfichDecodingResults.TagKnownVersion.TagVerLtEq23"/> field.
			/// </value>
			public TagVerLtEq23 OptionalVerLtEq23
			{
				get
				{
					return m_OptionalVerLtEq23;
				}
				
				internal set
				{
					m_OptionalVerLtEq23 = value;
				}
			}

			/// <value>
			/// Gets the optional <see cref="QualcommLteLlPcfichDecodingResults.TagKnownVersion.TagVersion41"/> field.
			/// </value>
			public TagVersion41 OptionalVersion41
			{
				get
				{
					return m_OptionalVersion41;
				}
				
				internal set
				{
					m_OptionalVersion41 = value;
				}
			}

			/// <summary>
			/// Decodes the message contents from the frame using the supplied
			/// decoder context.  The result is assigned to the internal field
			/// variables.  The cursor is left at the end of the message.
			/// </summary>
			///
			/// <param name="frame">The frame containing the raw data.</param>
			/// <param name="cursor">The cursor pointing to the message to decode.</param>
			/// <param name="context">The decoder context with additional information for decoding.</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version)
			{
				uint data = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
				byte[] array4 = new byte[3];
				Cursor cursor2 = new ReverseCursor(24, true);
				array4[0] = (byte)(data >> 16);
				array4[1] = (byte)(data >> 8);
				array4[2] = (byte)data;
				
				ServingCellId = (ushort)DataBitConverter.ToUInt32BigEndian(array4, cursor2, 9);
				if (ServingCellId > 503)
				{
					context.AddRangeFaultWarning(Strings.Lookup("CFM_6436_ERR_Range_fault"), ServingCellId, Strings.Lookup("CFM_6436_ERR_Range_fault_desc"), cursor.BitPosition - 9, cursor.BitPosition - 1);
				}
				
				NumberOfRecords = (byte)DataBitConverter.ToUInt32BigEndian(array4, cursor2, 5);
				if (NumberOfRecords > 20)
				{
					context.AddRangeFaultWarning(Strings.Lookup("CFM_6469_ERR_Range_fault"), NumberOfRecords, Strings.Lookup("CFM_6469_ERR_Range_fault_desc"), cursor.BitPosition - 5, cursor.BitPosition - 1);
				}
				
				SubframeNumber = (byte)DataBitConverter.ToUInt32BigEndian(array4, cursor2, 4);
				if (SubframeNumber > 9)
				{
					context.AddRangeFaultWarning(Strings.Lookup("CFM_6452_ERR_Range_fault"), SubframeNumber, Strings.Lookup("CFM_6452_ERR_Range_fault_desc"), cursor.BitPosition - 4, cursor.BitPosition - 1);
				}
				
				if (Version == 41)
				{
					TagVer41 optionalVer41 = new TagVer41();
					optionalVer41.Decode(new DataFrame(array4, array4.Length), cursor2, context);
					OptionalVer41 = optionalVer41;
				}
				else
				{
					OptionalReserved = (byte)DataBitConverter.ToUInt32BigEndian(array4, cursor2, 6);
				}
				
				if (Version <= 21)
				{
					TagVerLt21 optionalVerLt21 = new TagVerLt21();
					optionalVerLt21.Decode(frame, cursor, context, NumberOfRecords);
					OptionalVerLt21 = optionalVerLt21;
					return;
				}
				
				if (Version == 22 || Version == 23)
				{
					TagVerLtEq23 tagVerLtEq23 = new TagVerLtEq23();
					tagVerLtEq23.Decode(frame, cursor, context, Version, NumberOfRecords);
					OptionalVerLtEq23 = tagVerLtEq23;
					return;
				}
				
				if (Version == 41)
				{
					TagVersion41 tagVersion41 = new TagVersion41();
					tagVersion41.Decode(frame, cursor, context, Version, NumberOfRecords);
					OptionalVersion41 = tagVersion41;
				}
			}

			public TagKnownVersion()
			{
			}


			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagVer41
			{
				byte m_CfiValue;
				CarrierIndex m_CarrierIndex;
				
				/// <value>
				/// Gets the <see cref="Byte"/> value of the <c>CFI value</c> field.
				/// </value>
				public byte CfiValue
				{
					get
					{
						return m_CfiValue;
					}
					
					internal set
					{
						m_CfiValue = value;
					}
				}

				/// <value>
				/// Gets the <see cref="CarrierIndex"/> value of the <c>Carrier Index</c> field.
				/// </value>
				public CarrierIndex CarrierIndex
				{
					get
					{
						return m_CarrierIndex;
					}
					
					internal set
					{
						m_CarrierIndex = value;
					}
				}

				/// <summary>
				/// Decodes the message contents from the frame using the supplied
				/// decoder context.  The result is assigned to the internal field
				/// variables.  The cursor is left at the end of the message.
				/// </summary>
				///
				/// <param name="frame">The frame containing the raw data.</param>
				/// <param name="cursor">The cursor pointing to the message to decode.</param>
				/// <param name="context">The decoder context with additional information for decoding.</param>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					CfiValue = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
					int num = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
					CarrierIndex = (CarrierIndex)num;
				}

				public TagVer41()
				{
				}
			}




			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagVerLt21
			{
				ReadOnlyCollection<ulong> m_subframeRecords;
				ushort m_SystemFrameNumber;
				byte m_CfiValue;
				
				/// <value>
				/// Gets the <see cref="UInt16"/> value of the <c>System Frame Number</c> field.
				/// </value>
				public ushort SystemFrameNumber
				{
					get
					{
						return m_SystemFrameNumber;
					}
					
					internal set
					{
						m_SystemFrameNumber = value;
					}
				}

				/// <value>
				/// Gets the <see cref="Byte"/> value of the <c>CFI value</c> field.
				/// </value>
				public byte CfiValue
				{
					get
					{
						return m_CfiValue;
					}
					
					internal set
					{
						m_CfiValue = value;
					}
				}

				/// <value>
				/// Gets the <see cref="ReadOnlyCollection{ulong}"/> value of the <c>Subframe Records</c> field.
				/// </value>
				public ReadOnlyCollection<ulong> SubframeRecords
				{
					get
					{
						if (m_subframeRecords == null)
						{
							m_subframeRecords = new ReadOnlyCollection<ulong>(new List<ulong>());
						}
						return m_subframeRecords;
					}
					
					internal set
					{
						m_subframeRecords = value;
					}
				}

				/// <summary>
				/// Decodes the message contents from the frame using the supplied
				/// decoder context.  The result is assigned to the internal field
				/// variables.  The cursor is left at the end of the message.
				/// </summary>
				///
				/// <param name="frame">The frame containing the raw data.</param>
				/// <param name="cursor">The cursor pointing to the message to decode.</param>
				/// <param name="context">The decoder context with additional information for decoding.</param>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NumberOfRecords)
				{
					uint data = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
					byte[] array6 = new byte[4];
					Cursor cursor2 = new ReverseCursor(32, true);
					array6[0] = (byte)(data >> 24);
					array6[1] = (byte)(data >> 16);
					array6[2] = (byte)(data >> 8);
					array6[3] = (byte)data;
					SystemFrameNumber = (ushort)DataBitConverter.ToUInt32BigEndian(array6, cursor2, 10);
					CfiValue = (byte)DataBitConverter.ToUInt32BigEndian(array6, cursor2, 2);
					cursor2.Move(20);
					
					int num = NumberOfRecords <= 20 ? NumberOfRecords : 20;
					List<ulong> list = new List<ulong>(num);
					for (int num2 = 0; num2 < 20 && num2 < NumberOfRecords; num2++)
					{
						list.Add(DataBitConverter.ToUInt64BigEndian(frame.Data, cursor));
					}
					
					SubframeRecords = new ReadOnlyCollection<ulong>(list);
				}
				
				public TagVerLt21()
				{
				}


			}


			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagVerLtEq23
			{
				ushort m_SystemFrameNumber;
				byte m_CfiValue;
				CarrierIndex m_CarrierIndex;
				TagVer22 m_OptionalVer22;
				TagVer23 m_OptionalVer23;
				
				/// <value>
				/// Gets the <see cref="UInt16"/> value of the <c>System Frame Number</c> field.
				/// </value>
				public ushort SystemFrameNumber
				{
					get
					{
						return m_SystemFrameNumber;
					}
					
					internal set
					{
						m_SystemFrameNumber = value;
					}
				}

				/// <value>
				/// Gets the <see cref="Byte"/> value of the <c>CFI Value</c> field.
				/// </value>
				public byte CfiValue
				{
					get
					{
						return m_CfiValue;
					}
					
					internal set
					{
						m_CfiValue = value;
					}
				}

				/// <value>
				/// Gets the <see cref="CarrierIndex"/> value of the <c>Carrier Index</c> field.
				/// </value>
				public CarrierIndex CarrierIndex
				{
					get
					{
						return m_CarrierIndex;
					}
					
					internal set
					{
						m_CarrierIndex = value;
					}
				}

				/// <value>
				/// Gets the optional <see cref="QualcommLteLlPcfichDecodingResults.TagKnownVersion.TagVerLtEq23.TagVer22"/> field.
				/// </value>
				public TagVer22 OptionalVer22
				{
					get
					{
						return m_OptionalVer22;
					}
					
					internal set
					{
						m_OptionalVer22 = value;
					}
				}

				/// <value>
				/// Gets the optional <see cref="QualcommLteLlPcfichDecodingResults.TagKnownVersion.TagVerLtEq23.TagVer23"/> field.
				/// </value>
				public TagVer23 OptionalVer23
				{
					get
					{
						return m_OptionalVer23;
					}
					
					internal set
					{
						m_OptionalVer23 = value;
					}
				}

				/// <summary>
				/// Decodes the message contents from the frame using the supplied
				/// decoder context.  The result is assigned to the internal field
				/// variables.  The cursor is left at the end of the message.
				/// </summary>
				///
				/// <param name="frame">The frame containing the raw data.</param>
				/// <param name="cursor">The cursor pointing to the message to decode.</param>
				/// <param name="context">The decoder context with additional information for decoding.</param>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version, byte NumberOfRecords)
				{
					uint data = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
					byte[] array3 = new byte[4];
					Cursor cursor2 = new ReverseCursor(32, true);
					array3[0] = (byte)(data >> 24);
					array3[1] = (byte)(data >> 16);
					array3[2] = (byte)(data >> 8);
					array3[3] = (byte)data;
					
					SystemFrameNumber = (ushort)DataBitConverter.ToUInt32BigEndian(array3, cursor2, 10);
					if (SystemFrameNumber > 1023)
					{
						context.AddRangeFaultWarning(Strings.Lookup("CFM_26934_ERR_Range_fault"), SystemFrameNumber, Strings.Lookup("CFM_26934_ERR_Range_fault_desc"), cursor.BitPosition - 10, cursor.BitPosition - 1);
					}
					
					CfiValue = (byte)DataBitConverter.ToUInt32BigEndian(array3, cursor2, 2);
					int num = (int)DataBitConverter.ToUInt32BigEndian(array3, cursor2, 4);
					CarrierIndex = (CarrierIndex)num;
					cursor2.Move(16);
					
					if (Version == 22)
					{
						TagVer22 tagVer = new TagVer22();
						tagVer.Decode(frame, cursor, context, NumberOfRecords);
						OptionalVer22 = tagVer;
						return;
					}
					
					if (Version == 23)
					{
						TagVer23 tagVer2 = new TagVer23();
						tagVer2.Decode(frame, cursor, context, NumberOfRecords);
						OptionalVer23 = tagVer2;
					}
				}

				public TagVerLtEq23()
				{
				}


				[Serializable]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagVer22
				{
					ReadOnlyCollection<ulong> m_subframeRecords;
					
					/// <value>
					/// Gets the <see cref="ReadOnlyCollection{ulong}"/> value of the <c>Subframe Records</c> field.
					/// </value>
					public ReadOnlyCollection<ulong> SubframeRecords
					{
						get
						{
							if (m_subframeRecords == null)
							{
								m_subframeRecords = new ReadOnlyCollection<ulong>(new List<ulong>());
							}
							return m_subframeRecords;
						}
						
						internal set
						{
							m_subframeRecords = value;
						}
					}

					/// <summary>
					/// Decodes the message contents from the frame using the supplied
					/// decoder context.  The result is assigned to the internal field
					/// variables.  The cursor is left at the end of the message.
					/// </summary>
					///
					/// <param name="frame">The frame containing the raw data.</param>
					/// <param name="cursor">The cursor pointing to the message to decode.</param>
					/// <param name="context">The decoder context with additional information for decoding.</param>
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NumberOfRecords)
					{
						int capacity = NumberOfRecords <= 20 ? NumberOfRecords : 20;
						List<ulong> list = new List<ulong>(capacity);
						for (int num = 0; num < 20 && num < NumberOfRecords; num++)
						{
							list.Add(DataBitConverter.ToUInt64BigEndian(frame.Data, cursor));
						}
						
						SubframeRecords = new ReadOnlyCollection<ulong>(list);
					}
					
					public TagVer22()
					{
					}


				}


				[Serializable]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagVer23
				{
					ReadOnlyCollection<SubframeRecordsElement> m_subframeRecords;
					
					/// <value>
					/// Gets the <see cref="ReadOnlyCollection{SubframeRecordsElement}"/> value of the <c>Subframe Records</c> field.
					/// </value>
					public ReadOnlyCollection<SubframeRecordsElement> SubframeRecords
					{
						get
						{
							if (m_subframeRecords == null)
							{
								m_subframeRecords = new ReadOnlyCollection<SubframeRecordsElement>(new List<SubframeRecordsElement>());
							}
							return m_subframeRecords;
						}
						
						internal set
						{
							m_subframeRecords = value;
						}
					}

					/// <summary>
					/// Decodes the message contents from the frame using the supplied
					/// decoder context.  The result is assigned to the internal field
					/// variables.  The cursor is left at the end of the message.
					/// </summary>
					///
					/// <param name="frame">The frame containing the raw data.</param>
					/// <param name="cursor">The cursor pointing to the message to decode.</param>
					/// <param name="context">The decoder context with additional information for decoding.</param>
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NumberOfRecords)
					{
						int capacity = NumberOfRecords <= 20 ? NumberOfRecords : 20;
						List<SubframeRecordsElement> list = new List<SubframeRecordsElement>(capacity);
						for (int num = 0; num < 20 && num < NumberOfRecords; num++)
						{
							SubframeRecordsElement rec = new SubframeRecordsElement();
							rec.Decode(frame, cursor, context);
							list.Add(rec);
						}
						
						SubframeRecords = new ReadOnlyCollection<SubframeRecordsElement>(list);
					}
					
					[Serializable]
					[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					public class SubframeRecordsElement
					{
						byte m_SubFrameOffset;
						ushort m_PdcchDemapStatus;
						byte m_PcfichCfi;
						
						/// <value>
						/// Gets the <see cref="Byte"/> value of the <c>Sub Frame Offset</c> field.
						/// </value>
						public byte SubFrameOffset
						{
							get
							{
								return m_SubFrameOffset;
							}
							
							internal set
							{
								m_SubFrameOffset = value;
							}
						}

						/// <value>
						/// Gets the <see cref="UInt16"/> value of the <c>PDCCH De-map Status</c> field.
						/// </value>
						public ushort PdcchDemapStatus
						{
							get
							{
								return m_PdcchDemapStatus;
							}
							
							internal set
							{
								m_PdcchDemapStatus = value;
							}
						}

						/// <value>
						/// Gets the <see cref="Byte"/> value of the <c>PCFICH CFI</c> field.
						/// </value>
						public byte PcfichCfi
						{
							get
							{
								return m_PcfichCfi;
							}
							
							internal set
							{
								m_PcfichCfi = value;
							}
						}

						/// <summary>
						/// Decodes the message contents from the frame using the supplied
						/// decoder context.  The result is assigned to the internal field
						/// variables.  The cursor is left at the end of the message.
						/// </summary>
						///
						/// <param name="frame">The frame containing the raw data.</param>
						/// <param name="cursor">The cursor pointing to the message to decode.</param>
						/// <param name="context">The decoder context with additional information for decoding.</param>
						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							uint data = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
							byte[] array7 = new byte[4];
							Cursor cursor2 = new ReverseCursor(32, true);
							array7[0] = (byte)(data >> 24);
							array7[1] = (byte)(data >> 16);
							array7[2] = (byte)(data >> 8);
							array7[3] = (byte)data;
							SubFrameOffset = DataBitConverter.ToByteBigEndian(array7, cursor2);
							PdcchDemapStatus = (ushort)DataBitConverter.ToUInt32BigEndian(array7, cursor2, 10);
							PcfichCfi = (byte)DataBitConverter.ToUInt32BigEndian(array7, cursor2, 2);
							cursor2.Move(12);
							cursor.Move(32);
						}

						public SubframeRecordsElement()
						{
						}
					}

				}
			}




			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagVersion41
			{
				private ReadOnlyCollection<SubframeRecordsElement> m_subframeRecords;

				ushort m_SystemFrameNumber;
				byte m_CmSz0;
				byte m_CmSz1;
				byte m_UeSz0;
				byte m_UeSz1;
				
				/// <value>
				/// Gets the <see cref="UInt16"/> value of the <c>System Frame Number</c> field.
				/// </value>
				public ushort SystemFrameNumber
				{
					get
					{
						return m_SystemFrameNumber;
					}
					
					internal set
					{
						m_SystemFrameNumber = value;
					}
				}

				/// <value>
				/// Gets the <see cref="Byte"/> value of the <c>CM SCH Sequence Per Slot 0</c> field.
				/// </value>
				public byte CmSz0
				{
					get
					{
						return m_CmSz0;
					}
					
					internal set
					{
						m_CmSz0 = value;
					}
				}

				/// <value>
				/// Gets the <see cref="Byte"/> value of the <c>CM SCH Sequence Per Slot 1</c> field.
				/// </value>
				public byte CmSz1
				{
					get
					{
						return m_CmSz1;
					}
					
					internal set
					{
						m_CmSz1 = value;
					}
				}

				/// <value>
				/// Gets the <see cref="Byte"/> value of the <c>UE SCH Sequence Per Slot 0</c> field.
				/// </value>
				public byte UeSz0
				{
					get
					{
						return m_UeSz0;
					}
					
					internal set
					{
						m_UeSz0 = value;
					}
				}

				/// <value>
				/// Gets the <see cref="Byte"/> value of the <c>UE SCH Sequence Per Slot 1</c> field.
				/// </value>
				public byte UeSz1
				{
					get
					{
						return m_UeSz1;
					}
					
					internal set
					{
						m_UeSz1 = value;
					}
				}

				/// <value>
				/// Gets the <see cref="ReadOnlyCollection{SubframeRecordsElement}"/> value of the <c>Subframe Records</c> field.
				/// </value>
				public ReadOnlyCollection<SubframeRecordsElement> SubframeRecords
				{
					get
					{
						if (m_subframeRecords == null)
						{
							m_subframeRecords = new ReadOnlyCollection<SubframeRecordsElement>(new List<SubframeRecordsElement>());
						}
						
						return m_subframeRecords;
					}
					
					internal set
					{
						m_subframeRecords = value;
					}
				}

				/// <summary>
				/// Decodes the message contents from the frame using the supplied
				/// decoder context.  The result is assigned to the internal field
				/// variables.  The cursor is left at the end of the message.
				/// </summary>
				///
				/// <param name="frame">The frame containing the raw data.</param>
				/// <param name="cursor">The cursor pointing to the message to decode.</param>
				/// <param name="context">The decoder context with additional information for decoding.</param>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version, byte NumberOfRecords)
				{
					uint data = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
					byte[] array9 = new byte[4];
					Cursor cursor2 = new ReverseCursor(32, true);
					array9[0] = (byte)(data >> 24);
					array9[1] = (byte)(data >> 16);
					array9[2] = (byte)(data >> 8);
					array9[3] = (byte)data;
					
					SystemFrameNumber = (ushort)DataBitConverter.ToUInt32BigEndian(array9, cursor2, 10);
					if (SystemFrameNumber > 1023)
					{
						context.AddRangeFaultWarning(Strings.Lookup("CFM_26934_ERR_Range_fault"), SystemFrameNumber, Strings.Lookup("CFM_26934_ERR_Range_fault_desc"), cursor.BitPosition - 10, cursor.BitPosition - 1);
					}
					
					CmSz0 = (byte)DataBitConverter.ToUInt32BigEndian(array9, cursor2, 7);
					CmSz1 = (byte)DataBitConverter.ToUInt32BigEndian(array9, cursor2, 7);
					UeSz0 = (byte)DataBitConverter.ToUInt32BigEndian(array9, cursor2, 7);
					cursor2.Move(1);
					
					uint num = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
					byte[] array10 = new byte[4];
					Cursor cursor3 = new ReverseCursor(32, true);
					array10[0] = (byte)(num >> 24);
					array10[1] = (byte)(num >> 16);
					array10[2] = (byte)(num >> 8);
					array10[3] = (byte)num;
					UeSz1 = (byte)DataBitConverter.ToUInt32BigEndian(array10, cursor3, 7);
					cursor3.Move(25);
					cursor.Move(32);
					
					int capacity = NumberOfRecords <= 20 ? NumberOfRecords : 20;
					List<SubframeRecordsElement> list = new List<SubframeRecordsElement>(capacity);
					for (int num2 = 0; num2 < 20 && num2 < NumberOfRecords; num2++)
					{
						SubframeRecordsElement rec = new SubframeRecordsElement();
						rec.Decode(frame, cursor, context);
						list.Add(rec);
					}
					
					SubframeRecords = new ReadOnlyCollection<SubframeRecordsElement>(list);
				}

				public TagVersion41()
				{
				}



				[Serializable]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class SubframeRecordsElement
				{
					byte m_SubFrameOffset;
					ushort m_PdcchDemapStatus;
					ushort m_PcfichCfi;
					
					/// <value>
					/// Gets the <see cref="Byte"/> value of the <c>Sub Frame Offset</c> field.
					/// </value>
					public byte SubFrameOffset
					{
						get
						{
							return m_SubFrameOffset;
						}
						
						internal set
						{
							m_SubFrameOffset = value;
						}
					}

					/// <value>
					/// Gets the <see cref="UInt16"/> value of the <c>PDCCH De-map Status</c> field.
					/// </value>
					public ushort PdcchDemapStatus
					{
						get
						{
							return m_PdcchDemapStatus;
						}
						
						internal set
						{
							m_PdcchDemapStatus = value;
						}
					}

					/// <value>
					/// Gets the <see cref="UInt16"/> value of the <c>PCFICH CFI</c> field.
					/// </value>
					public ushort PcfichCfi
					{
						get
						{
							return m_PcfichCfi;
						}
						
						internal set
						{
							m_PcfichCfi = value;
						}
					}

					/// <summary>
					/// Decodes the message contents from the frame using the supplied
					/// decoder context.  The result is assigned to the internal field
					/// variables.  The cursor is left at the end of the message.
					/// </summary>
					///
					/// <param name="frame">The frame containing the raw data.</param>
					/// <param name="cursor">The cursor pointing to the message to decode.</param>
					/// <param name="context">The decoder context with additional information for decoding.</param>
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						uint data = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
						byte[] array = new byte[4];
						Cursor cursor2 = new ReverseCursor(32, true);
						array[0] = (byte)(data >> 24);
						array[1] = (byte)(data >> 16);
						array[2] = (byte)(data >> 8);
						array[3] = (byte)data;
						SubFrameOffset = DataBitConverter.ToByteBigEndian(array, cursor2);
						PdcchDemapStatus = (ushort)DataBitConverter.ToUInt32BigEndian(array, cursor2, 10);
						PcfichCfi = (ushort)DataBitConverter.ToUInt32BigEndian(array, cursor2, 10);
						cursor2.Move(4);
						cursor.Move(32);
					}

				}
			}
		}
	}
}
