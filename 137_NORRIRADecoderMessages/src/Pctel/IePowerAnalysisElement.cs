using System;
using System.CodeDom.Compiler;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pctel
{
	///Class
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IePowerAnalysisElement
	{
	///LocalVariables
		private IeAsn1DerLength m_ieLength;

		private IeDataModeList m_optionalDataMode;

		private IeAsn1DerInteger m_optionalTimeRange;

		private IeAsn1DerInteger m_optionalTimeResolution;

		private IeAsn1DerInteger m_optionalTimeOffset;

		private IeAsn1DerInteger m_optionalFrequencyRange;

		private IeAsn1DerInteger m_optionalFrequencyResolution;

		private IeAsn1DerInteger m_optionalFrequencyOffset;

	///Properties
		public IeAsn1DerLength IeLength
		{
			get
			{
				return m_ieLength;
			}
			
			internal set
			{
				m_ieLength = value;
			}
		}

		public IeDataModeList OptionalDataMode
		{
			get
			{
				return m_optionalDataMode;
			}
			
			internal set
			{
				m_optionalDataMode = value;
			}
		}

		public IeAsn1DerInteger OptionalTimeRange
		{
			get
			{
				return m_optionalTimeRange;
			}
			
			internal set
			{
				m_optionalTimeRange = value;
			}
		}

		public IeAsn1DerInteger OptionalTimeResolution
		{
			get
			{
				return m_optionalTimeResolution;
			}
			
			internal set
			{
				m_optionalTimeResolution = value;
			}
		}

		public IeAsn1DerInteger OptionalTimeOffset
		{
			get
			{
				return m_optionalTimeOffset;
			}
			
			internal set
			{
				m_optionalTimeOffset = value;
			}
		}

		public IeAsn1DerInteger OptionalFrequencyRange
		{
			get
			{
				return m_optionalFrequencyRange;
			}
			
			internal set
			{
				m_optionalFrequencyRange = value;
			}
		}

		public IeAsn1DerInteger OptionalFrequencyResolution
		{
			get
			{
				return m_optionalFrequencyResolution;
			}
			
			internal set
			{
				m_optionalFrequencyResolution = value;
			}
		}

		public IeAsn1DerInteger OptionalFrequencyOffset
		{
			get
			{
				return m_optionalFrequencyOffset;
			}
			
			internal set
			{
				m_optionalFrequencyOffset = value;
			}
		}

	///Methods
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeLength = new IeAsn1DerLength();
			IeLength.Decode(frame, cursor, context);
			cursor.PushBitLimit((int)IeLength.Value * 8);
			
			try
			{
				var done = false;
				while (!done)
				{
				// Decode Optional dataMode
				if(OptionalDataMode == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 160u))
				{
					var localOptionalDataMode = new IeDataModeList();
					localOptionalDataMode.Decode(frame, cursor, context);
					OptionalDataMode = localOptionalDataMode;
					}
				// Decode Optional timeRange
				else if(OptionalTimeRange == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 129u))
				{
					var localOptionalTimeRange = new IeAsn1DerInteger();
					localOptionalTimeRange.Decode(frame, cursor, context);
					OptionalTimeRange = localOptionalTimeRange;
					}
				// Decode Optional timeResolution
				else if(OptionalTimeResolution == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 130u))
				{
					var localOptionalTimeResolution = new IeAsn1DerInteger();
					localOptionalTimeResolution.Decode(frame, cursor, context);
					OptionalTimeResolution = localOptionalTimeResolution;
					}
				// Decode Optional timeOffset
				else if(OptionalTimeOffset == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 131u))
				{
					var localOptionalTimeOffset = new IeAsn1DerInteger();
					localOptionalTimeOffset.Decode(frame, cursor, context);
					OptionalTimeOffset = localOptionalTimeOffset;
					}
				// Decode Optional frequencyRange
				else if(OptionalFrequencyRange == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 132u))
				{
					var localOptionalFrequencyRange = new IeAsn1DerInteger();
					localOptionalFrequencyRange.Decode(frame, cursor, context);
					OptionalFrequencyRange = localOptionalFrequencyRange;
					}
				// Decode Optional frequencyResolution
				else if(OptionalFrequencyResolution == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 133u))
				{
					var localOptionalFrequencyResolution = new IeAsn1DerInteger();
					localOptionalFrequencyResolution.Decode(frame, cursor, context);
					OptionalFrequencyResolution = localOptionalFrequencyResolution;
					}
				// Decode Optional frequencyOffset
				else if(OptionalFrequencyOffset == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 134u))
				{
					var localOptionalFrequencyOffset = new IeAsn1DerInteger();
					localOptionalFrequencyOffset.Decode(frame, cursor, context);
					OptionalFrequencyOffset = localOptionalFrequencyOffset;
					}
				else
				{
					done = true;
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
