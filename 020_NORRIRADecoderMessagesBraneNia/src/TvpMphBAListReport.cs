using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text;
using System.Collections.ObjectModel;
using System.ComponentModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
#if ENABLE_3G_CAPABILITY || ENABLE_4G_CAPABILITY
using NORRIRA.Decoder.Messages.L3;
#endif
#if ENABLE_4G_CAPABILITY
using NORRIRA.Decoder.Messages.L3Eps;
#endif
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
using NORRIRA.Core;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[ NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(293, typeof(TvpMessage))  ]
	[ MessageAttribute((MessageIdentity)37131) ]
	[ DisplayName("MPH BA List Report") ]
	[ GeneratedCode("EMPSL", "2.0 (C#.NET)") ]
	[ Serializable ]
	public class TvpMphBAListReport : TvpMessage
	{
		protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpMphBAListReport));
		}

		protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new TvpMphBAListReport( identity, data );
		}

		protected TvpMphBAListReport( NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data )
			: base( identity, data )
		{
		}

		private ReadOnlyCollection< ContentsElement > m_contents;

		public ReadOnlyCollection< ContentsElement > Contents
		{
		    get 
		    {
				if(null == m_contents)
				{
					m_contents = new ReadOnlyCollection< ContentsElement >(new List< ContentsElement >());
				}

		        return m_contents;
		    }

		    internal set
			{
		        m_contents = value;
		    }
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage( frame, cursor, context );

			List< ContentsElement > contentsElements = new List< ContentsElement >(9);

			for(int i = 0; (i < 9) && (cursor.BitsLeft >= 16); ++i)
			{
				ContentsElement contentsElement = new ContentsElement();
				contentsElement.Decode(frame, cursor, context);

				contentsElements.Add(contentsElement);
			}

			Contents = new ReadOnlyCollection< ContentsElement >(contentsElements);
		}
		
		[ GeneratedCode("EMPSL", "2.0 (C#.NET)") ]
		[ Serializable ]
		public class ContentsElement
		{
			private byte m_ieiReport;
			public byte IEIReport
			{
				get
				{
					return this.m_ieiReport;
				}
				internal set
				{
					this.m_ieiReport = value;
				}
			}
			private byte m_ieLength;
			public byte IELength
			{
				get
				{
					return this.m_ieLength;
				}
				internal set
				{
					this.m_ieLength = value;
				}
			}
			private ReadOnlyCollection< IeARFCN_16Bit > m_optionalGsmBAList;
			public ReadOnlyCollection< IeARFCN_16Bit > OptionalGsmBAList
			{
				get
				{
					return this.m_optionalGsmBAList;
				}
				internal set
				{
					this.m_optionalGsmBAList = value;
				}
			}
			private ReadOnlyCollection< WcdmaBAListElement > m_optionalWcdmaBAList;
			public ReadOnlyCollection< WcdmaBAListElement > OptionalWcdmaBAList
			{
				get
				{
					return this.m_optionalWcdmaBAList;
				}
				internal set
				{
					this.m_optionalWcdmaBAList = value;
				}
			}
			private IeThreeGMeasurementInformation m_optionalThreeGMeasurementInformation;
			public IeThreeGMeasurementInformation OptionalthreeGMeasurementInformation
			{
				get
				{
					return this.m_optionalThreeGMeasurementInformation;
				}
				internal set
				{
					this.m_optionalThreeGMeasurementInformation = value;
				}
			}
			private IeThreeGMeasurementParameters m_optionalThreeGMeasurementParameters;
			public IeThreeGMeasurementParameters OptionalthreeGMeasurementParameters
			{
				get
				{
					return this.m_optionalThreeGMeasurementParameters;
				}
				internal set
				{
					this.m_optionalThreeGMeasurementParameters = value;
				}
			}
			private IeThreeGAdditionalMeasurementParameters m_optionalThreeGAdditionalMeasurementParameters;
			public IeThreeGAdditionalMeasurementParameters OptionalthreeGAdditionalMeasurementParameters
			{
				get
				{
					return this.m_optionalThreeGAdditionalMeasurementParameters;
				}
				internal set
				{
					this.m_optionalThreeGAdditionalMeasurementParameters = value;
				}
			}
			private TagThreeGAdditionalMeasurementParameters2 m_optionalThreeGAdditionalMeasurementParameters2;
			public TagThreeGAdditionalMeasurementParameters2 OptionalThreeGAdditionalMeasurementParameters2
			{
				get
				{
					return this.m_optionalThreeGAdditionalMeasurementParameters2;
				}
				internal set
				{
					this.m_optionalThreeGAdditionalMeasurementParameters2 = value;
				}
			}
			private IeThreeGGPRSMeasurementParameters m_optionalThreeGGprsMeasurementParameters;
			public IeThreeGGPRSMeasurementParameters OptionalthreeGGPRSMeasurementParameters
			{
				get
				{
					return this.m_optionalThreeGGprsMeasurementParameters;
				}
				internal set
				{
					this.m_optionalThreeGGprsMeasurementParameters = value;
				}
			}
			private IeThreeGGPRSAdditionalMeasurementParameters2 m_optionalThreeGGprsAdditionalMeasurementParameters2;
			public IeThreeGGPRSAdditionalMeasurementParameters2 OptionalthreeGGPRSAdditionalMeasurementParameters2
			{
				get
				{
					return this.m_optionalThreeGGprsAdditionalMeasurementParameters2;
				}
				internal set
				{
					this.m_optionalThreeGGprsAdditionalMeasurementParameters2 = value;
				}
			}
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
			{
				IEIReport = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
				if (!(((IEIReport) >= (1))&&((IEIReport) <= (9))))
				{
					context.AddRangeFaultWarning("IE Instance error, value not supported: {0} ({1}-{2})", IEIReport, "", cursor.BitPosition - 8, cursor.BitPosition - 1);
				}
				IELength = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
				switch (IEIReport)
				{
					case (byte)1: 
					{
						int bitamount;
						if (IELength / 2 > 128) 
						{
							bitamount = 128;
						}
						else
						{
							bitamount = (IELength / 2);
						}
						List< IeARFCN_16Bit > arfcns = new List< IeARFCN_16Bit >(bitamount);
						for (int i = 0; (i < 128) && (i < (IELength / 2)); i++)
						{
							IeARFCN_16Bit arfcn = new IeARFCN_16Bit();
							arfcn.Decode(frame, cursor, context);
							arfcns.Add(arfcn);
						}

						this.OptionalGsmBAList = new ReadOnlyCollection<IeARFCN_16Bit>(arfcns);
						break;
					}
					case (byte)2: 
					{
						int wcdmaBAListElementAmount;
						if(IELength / 4 > 64)
						{
							wcdmaBAListElementAmount = 64;
						}
						else
						{
							wcdmaBAListElementAmount =(IELength / 4);
						}
						List<WcdmaBAListElement> wcdmaBAListElements = new List<WcdmaBAListElement>(wcdmaBAListElementAmount);
						for (int i = 0; (i < 64) && (i < (IELength / 4)); i++)
						{
							WcdmaBAListElement wcdmaBAListElement = new WcdmaBAListElement();
							wcdmaBAListElement.Decode(frame, cursor, context);
							wcdmaBAListElements.Add(wcdmaBAListElement);
						}

						this.OptionalWcdmaBAList = new ReadOnlyCollection<WcdmaBAListElement>(wcdmaBAListElements);						
						break;
					}
					case (byte)4: 
					{
						IeThreeGMeasurementInformation ietemp = new IeThreeGMeasurementInformation();
						ietemp.Decode(frame, cursor, context);
						this.OptionalthreeGMeasurementInformation = ietemp;
						break;
					}
					case (byte)5: 
					{
						IeThreeGMeasurementParameters ietemp = new IeThreeGMeasurementParameters();
						ietemp.Decode(frame, cursor, context);
						this.OptionalthreeGMeasurementParameters = ietemp;
						break;
					}
					case (byte)6: 
					{
						IeThreeGAdditionalMeasurementParameters ietemp = new IeThreeGAdditionalMeasurementParameters();
						ietemp.Decode(frame, cursor, context);
						this.OptionalthreeGAdditionalMeasurementParameters = ietemp;
						break;
					}
					case (byte)7: 
					{
						TagThreeGAdditionalMeasurementParameters2 ietemp = new TagThreeGAdditionalMeasurementParameters2();
						ietemp.Decode(frame, cursor, context);
						this.OptionalThreeGAdditionalMeasurementParameters2 = ietemp;
						break;
					}
					case (byte)8: 
					{
						IeThreeGGPRSMeasurementParameters ietemp = new IeThreeGGPRSMeasurementParameters();
						ietemp.Decode(frame, cursor, context);
						this.OptionalthreeGGPRSMeasurementParameters = ietemp;
						break;
					}
					case (byte)9: 
					{
						IeThreeGGPRSAdditionalMeasurementParameters2 ietemp = new IeThreeGGPRSAdditionalMeasurementParameters2();
						ietemp.Decode(frame, cursor, context);
						this.OptionalthreeGGPRSAdditionalMeasurementParameters2 = ietemp;
						break;
					}
					default:
					{
						cursor.BitPosition += IELength * 8;
						break;
					}
				}
			}

			[ GeneratedCode("EMPSL", "2.0 (C#.NET)") ]
			[ Serializable ]
			public class WcdmaBAListElement
			{
				private ushort m_uarfcn;
				public ushort Uarfcn
				{
					get
					{
						return this.m_uarfcn;
					}
					internal set
					{
						this.m_uarfcn = value;
					}
				}
				private ushort m_scramblingCode;
				public ushort ScramblingCode
				{
					get
					{
						return this.m_scramblingCode;
					}
					internal set
					{
						this.m_scramblingCode = value;
					}
				}

				public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
				{
				    this.Uarfcn = DataBitConverter.ToUInt16BigEndian( frame.Data, cursor );
				    this.ScramblingCode = DataBitConverter.ToUInt16BigEndian( frame.Data, cursor );
				}
			}

			[ GeneratedCode("EMPSL", "2.0 (C#.NET)") ]
			[ Serializable ]
			public class TagThreeGAdditionalMeasurementParameters2
			{
				private byte m_fddThreshold2;
				public byte FDD_Threshold_2
				{
					get
					{
						return this.m_fddThreshold2;
					}
					internal set
					{
						this.m_fddThreshold2 = value;
					}
				}
				public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
				{
					this.FDD_Threshold_2 = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
				}
			}
		}
	}
}
