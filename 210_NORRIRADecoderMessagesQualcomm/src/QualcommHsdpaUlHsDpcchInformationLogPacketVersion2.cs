#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Collections.Generic;
	using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Collections.ObjectModel;
    using NORRIRA.Core;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Messages.Sip;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;



	/// <summary>
	/// HSDPA UL HS-DPCCH information log packet
	/// </summary>
	[Serializable]
    [GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
    [ParentMessage(16924, typeof(QualcommWcdmaLogrecordMessage))]
    [DisplayName("HSDPA UL HS-DPCCH Information Ver 2b")]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((MessageIdentity)17180)]
    public class QualcommHsdpaUlHsDpcchInformationLogPacketVersion2: QualcommWcdmaLogrecordMessage
	{
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommHsdpaUlHsDpcchInformationLogPacketVersion2));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommHsdpaUlHsDpcchInformationLogPacketVersion2(identity, data);
        }





		#region Constructor	

		protected QualcommHsdpaUlHsDpcchInformationLogPacketVersion2(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		#endregion




		#region Properties

		/// <summary>
		/// Parameter Name is 'Version Number'
		/// Description is 'Version number'
		/// Unit is 'data'
		/// </summary>
		byte versionNumber;
		public byte VersionNumber
		{
			get { return versionNumber; }
			internal set
			{
				versionNumber = value;
			}
		}

		/// <summary>
		/// Parameter Name is 'Number of Samples'
		/// Description is 'Number of HS-DPCCH subframe samples collected. Max. value can be 256.'
		/// Unit is 'data'
		/// </summary>
		byte numSamples;
		public byte NumSamples
		{
			get { return numSamples; }
			internal set
			{
				numSamples = value;
			}
		}

		/// <summary>
		/// Parameter Name is 'Starting Global Subframe Number'
		/// Description is 'For Version 1 or 2, The Global System Frame (GSF) number & subframe number of the first HS-DPCCH subframe traced. Formulated as follows:'
		/// Unit is 'data'
		/// </summary>
		ushort startingGlobalSubFrameNumber;
		public ushort StartingGlobalSubFrameNumber
		{
			get { return startingGlobalSubFrameNumber; }
			internal set
			{
				startingGlobalSubFrameNumber = value;
			}
		}

		/// <summary>
		/// Parameter Name is 'Optional Version 0'
		/// Description is 'Version 0 data for HS-DPCCH subframes'
		/// Unit is 'data'
		/// </summary>
		TagVersion0 optionalVersion0;
		public TagVersion0 OptionalVersion0
		{
			get { return optionalVersion0; }
			internal set
			{
				optionalVersion0 = value;
			}
		}

		/// <summary>
		/// Parameter Name is 'Optional Version 1'
		/// Description is 'Version 1 data for HS-DPCCH subframes'
		/// Unit is 'data'
		/// </summary>
		TagVersion1 optionalVersion1;
		public TagVersion1 OptionalVersion1
		{
			get { return optionalVersion1; }
			internal set
			{
				optionalVersion1 = value;
			}
		}

		/// <summary>
		/// Parameter Name is 'Optional Version 2'
		/// Description is 'Version 2 data for HS-DPCCH subframes'
		/// Unit is 'data'
		/// </summary>
		TagVersion2 optionalVersion2;
		public TagVersion2 OptionalVersion2
		{
			get { return optionalVersion2; }
			internal set
			{
				optionalVersion2 = value;
			}
		}

		/// <summary>
		/// Parameter Name is 'Optional Version 3'
		/// Description is 'Version 3 data for HS-DPCCH subframes'
		/// Unit is 'data'
		/// </summary>
		TagVersion3 optionalVersion3;
		public TagVersion3 OptionalVersion3
		{
			get { return optionalVersion3; }
			internal set
			{
				optionalVersion3 = value;
			}
		}

		#endregion

		#region Public methods

        /// <summary>
        /// Decodes the frame
        /// </summary>
        /// <param name="frame">Frame</param>
        /// <param name="cursor">Current cursor position</param>
        /// <param name="context">Decoder context</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			// Decode VersionNumber
			VersionNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if( VersionNumber > 3 )
				context.AddRangeFaultWarning( "Unreferenced value", VersionNumber, "Unreferenced reference", cursor.BitPosition-8, cursor.BitPosition-1);
            
			// Decode NumSamples
			NumSamples = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			// Decode StartingGlobalSubFrameNumber
			uint data = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			byte[] tmp = new byte[2];
			Cursor curTmp = new Cursor<byte>(16, true);
			tmp[0] = (byte)((uint)(data >> 8) & (uint)0xFF);
			tmp[1] = (byte)(data & 0xFF);
			curTmp.Move(5);

			StartingGlobalSubFrameNumber = (ushort)DataBitConverter.ToUInt32BigEndian(tmp, curTmp, 11);

			switch (VersionNumber)
			{
				case 0:
					{
						TagVersion0 t = new TagVersion0();
						t.Decode(frame, cursor, context, NumSamples);
						OptionalVersion0 = t;
					}
					break;
				case 1:
					{
						TagVersion1 t = new TagVersion1();
						t.Decode(frame, cursor, context, NumSamples, VersionNumber);
						OptionalVersion1 = t;
					}
					break;
				case 2:
					{
						TagVersion2 t = new TagVersion2();
						t.Decode(frame, cursor, context, NumSamples);
						OptionalVersion2 = t;
					}
					break;
				case 3:
					{
						TagVersion3 t = new TagVersion3();
						t.Decode(frame, cursor, context, NumSamples);
						OptionalVersion3 = t;
					}
					break;
				default:
					// unknown case
					break;
			}
		}

		#endregion






		#region Version

		[Serializable]
        [GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
        public class TagVersion0
		{		
	        /// <summary>
	        /// Parameter Name is 'HS-DPCCH Slot Format'
	        /// Description is 'HS-DPCCH slot format broadcast in the system information over the cell. 0 - None or Unknown | 1...5 - BPSK 1.5 to 3.5 | 6 - QPSK 1.5 | 7 QPSK 2'
	        /// Unit is 'data'
	        /// </summary>
			byte hsDpcchSlotFormat;
			public byte HsDpcchSlotFormat
			{
				get { return hsDpcchSlotFormat; }
				internal set
				{
					hsDpcchSlotFormat = value;
				}
			}

			/// <summary>
			/// Parameter Name is 'Numbers of Carrier'
			/// Description is 'If single carrier, value is 0. Else value is 2 (dual carrier)'
			/// Unit is 'data'
			/// </summary>
			byte numCarriers;
			public byte NumCarriers
			{
				get { return numCarriers; }
				internal set
				{
					numCarriers = value;
				}
			}

			/// <summary>
			/// Parameter Name is 'Samples'
			/// Description is 'HS-DPCCH sample data'
			/// Unit is 'data'
			/// </summary>
			ReadOnlyCollection<IeQualcommHsdpaUlHsDpcchItemMultiCarrier> m_samplesMc;
			public ReadOnlyCollection<IeQualcommHsdpaUlHsDpcchItemMultiCarrier> SamplesMc
			{
				get
				{
					return m_samplesMc ?? (m_samplesMc = new ReadOnlyCollection<IeQualcommHsdpaUlHsDpcchItemMultiCarrier>(new List<IeQualcommHsdpaUlHsDpcchItemMultiCarrier>()));
				}
				internal set
				{
					m_samplesMc = value;
				}
			}
	
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NumSamples)
			{
				cursor.Move(5);
	
				HsDpcchSlotFormat = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

				NumCarriers = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);

				const int count = 256;
				var x = (NumSamples>count)?count:NumSamples;
				var dataList = new List<IeQualcommHsdpaUlHsDpcchItemMultiCarrier>(x);
				for (int i = 0; i < count; i++)
				{
                    if( i >= NumSamples ){
                        break;
                    }
                    var dataElm = new IeQualcommHsdpaUlHsDpcchItemMultiCarrier();
					dataElm.Decode(frame, cursor, context);
					dataList.Add(dataElm);
				}
				SamplesMc = new ReadOnlyCollection<IeQualcommHsdpaUlHsDpcchItemMultiCarrier>(dataList);
			}

        }

		#endregion






		#region Version

		[Serializable]
        [GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
        public class TagVersion1
		{		
			/// <summary>
			/// Parameter Name is 'Samples'
			/// Description is 'HS-DPCCH sample data'
			/// Unit is 'data'
			/// </summary>
			ReadOnlyCollection<IeQualcommHsdpaUlHsDpcchItem> m_samples;
			public ReadOnlyCollection<IeQualcommHsdpaUlHsDpcchItem> Samples
			{
				get
				{
					return m_samples ?? (m_samples = new ReadOnlyCollection<IeQualcommHsdpaUlHsDpcchItem>(new List<IeQualcommHsdpaUlHsDpcchItem>()));
				}
				internal set
				{
					m_samples = value;
				}
			}

		    public TagVersion1()
            {}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NumSamples, byte VersionNumber)
			{
				const int count = 256;
				var x = (NumSamples>count)?count:NumSamples;
				var dataList = new List<IeQualcommHsdpaUlHsDpcchItem>(x);
				for (int i = 0; i < count; i++)
				{
                    if( i >= NumSamples ){
                        break;
                    }
                    var dataElm = new IeQualcommHsdpaUlHsDpcchItem();
					dataElm.Decode(frame, cursor, context, 16924, VersionNumber);
					dataList.Add(dataElm);
				}
				Samples = new ReadOnlyCollection<IeQualcommHsdpaUlHsDpcchItem>(dataList);
			}

        }

		#endregion






		#region Version

		[Serializable]
        [GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
        public class TagVersion2
		{	
			/// <summary>
			/// Parameter Name is 'HS-DPCCH Slot Format'
			/// Description is 'HS-DPCCH slot format broadcast in the system information over the cell. 0 - None or Unknown | 1...5 - BPSK 1.5 to 3.5 | 6 - QPSK 1.5 | 7 QPSK 2'
			/// Unit is 'data'
			/// </summary>
			byte hsDpcchSlotFormat;
			public byte HsDpcchSlotFormat
			{
				get { return hsDpcchSlotFormat; }
				internal set
				{
					hsDpcchSlotFormat = value;
				}
			}

			/// <summary>
			/// Parameter Name is 'Numbers of Carrier'
			/// Description is 'If single carrier, value is 0. Else value is 2 (dual carrier)'
			/// Unit is 'data'
			/// </summary>
			byte numCarriers;
			public byte NumCarriers
			{
				get { return numCarriers; }
				internal set
				{
					numCarriers = value;
				}
			}

			/// <summary>
			/// Parameter Name is 'Samples'
			/// Description is 'HS-DPCCH sample data'
			/// Unit is 'data'
			/// </summary>
			ReadOnlyCollection<IeQualcommHsdpaUlHsDpcchItemMultiCarrier> m_samplesMc;
			public ReadOnlyCollection<IeQualcommHsdpaUlHsDpcchItemMultiCarrier> SamplesMc
			{
				get
				{
					return m_samplesMc ?? (m_samplesMc = new ReadOnlyCollection<IeQualcommHsdpaUlHsDpcchItemMultiCarrier>(new List<IeQualcommHsdpaUlHsDpcchItemMultiCarrier>()));
				}
				internal set
				{
					m_samplesMc = value;
				}
			}

		    public TagVersion2()
            {}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NumSamples)
			{
				cursor.Move(5);
	
				HsDpcchSlotFormat = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

				NumCarriers = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);

				const int count = 256;
				var x = (NumSamples>count)?count:NumSamples;
				var dataList = new List<IeQualcommHsdpaUlHsDpcchItemMultiCarrier>(x);
				for (int i = 0; i < count; i++)
				{
                    if( i >= NumSamples ){
                        break;
                    }
                    var dataElm = new IeQualcommHsdpaUlHsDpcchItemMultiCarrier();
					dataElm.Decode(frame, cursor, context);
					dataList.Add(dataElm);
				}
				SamplesMc = new ReadOnlyCollection<IeQualcommHsdpaUlHsDpcchItemMultiCarrier>(dataList);
			}

        }

		#endregion





		#region Version

		[Serializable]
        [GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
        public class TagVersion3
		{					
			/// <summary>
			/// Parameter Name is 'HS-DPCCH Slot Format'
			/// Description is 'HS-DPCCH slot format broadcast in the system information over the cell. 0 - None or Unknown | 1...5 - BPSK 1.5 to 3.5 | 6 - QPSK 1.5 | 7 QPSK 2'
			/// Unit is 'data'
			/// </summary>
			byte hsDpcchSlotFormat;
			public byte HsDpcchSlotFormat
			{
				get { return hsDpcchSlotFormat; }
				internal set
				{
					hsDpcchSlotFormat = value;
				}
			}

			/// <summary>
			/// Parameter Name is 'Numbers of Carrier'
			/// Description is 'If single carrier, value is 0. Else value is 2 (dual carrier)'
			/// Unit is 'data'
			/// </summary>
			byte numCarriers;
			public byte NumCarriers
			{
				get { return numCarriers; }
				internal set
				{
					numCarriers = value;
				}
			}

			/// <summary>
			/// Parameter Name is 'Samples'
			/// Description is 'HS-DPCCH sample data'
			/// Unit is 'data'
			/// </summary>
			ReadOnlyCollection<IeQualcommHsdpaUlHsDpcchItemMultiCarrierV3> m_samplesMc;
			public ReadOnlyCollection<IeQualcommHsdpaUlHsDpcchItemMultiCarrierV3> SamplesMc
			{
				get
				{
					return m_samplesMc ?? (m_samplesMc = new ReadOnlyCollection<IeQualcommHsdpaUlHsDpcchItemMultiCarrierV3>(new List<IeQualcommHsdpaUlHsDpcchItemMultiCarrierV3>()));
				}
				internal set
				{
					m_samplesMc = value;
				}
			}

		    public TagVersion3()
            {}

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NumSamples)
            {
                cursor.Move(5);

                HsDpcchSlotFormat = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                NumCarriers = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);

                const int count = 256;
                var x = (NumSamples>count)?count:NumSamples;
                var dataList = new List<IeQualcommHsdpaUlHsDpcchItemMultiCarrierV3>(x);
                for (int i = 0; i < count; i++)
                {
                    if( i >= NumSamples ){
                        break;
                    }
                    var dataElm = new IeQualcommHsdpaUlHsDpcchItemMultiCarrierV3();
                    dataElm.Decode(frame, cursor, context);
                    dataList.Add(dataElm);
                }
                SamplesMc = new ReadOnlyCollection<IeQualcommHsdpaUlHsDpcchItemMultiCarrierV3>(dataList);
            }

        }

		#endregion



    }
}
#pragma warning restore 1591
