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
	public class IeEnhancedTopNSignalSyncDataElement
	{
	///LocalVariables
		private IeAsn1DerLength m_ieLength;

		private IeAsn1DerInteger m_optionalStatus;

		private IeEnhancedTopNSignalSyncDataBlockSequence m_optionalDataBlocks;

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

		public IeAsn1DerInteger OptionalStatus
		{
			get
			{
				return m_optionalStatus;
			}
			
			internal set
			{
				m_optionalStatus = value;
			}
		}

		public IeEnhancedTopNSignalSyncDataBlockSequence OptionalDataBlocks
		{
			get
			{
				return m_optionalDataBlocks;
			}
			
			internal set
			{
				m_optionalDataBlocks = value;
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
				// Decode Optional status
				if(OptionalStatus == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 128u))
				{
					var localOptionalStatus = new IeAsn1DerInteger();
					localOptionalStatus.Decode(frame, cursor, context);
					OptionalStatus = localOptionalStatus;
					}
				// Decode Optional dataBlocks
				else if(OptionalDataBlocks == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 161u))
				{
					var localOptionalDataBlocks = new IeEnhancedTopNSignalSyncDataBlockSequence();
					localOptionalDataBlocks.Decode(frame, cursor, context);
					OptionalDataBlocks = localOptionalDataBlocks;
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
