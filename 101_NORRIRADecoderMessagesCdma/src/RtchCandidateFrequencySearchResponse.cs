using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.Cdma
{
	// Candidate Frequency Search Response Message
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ Serializable ]
	[ Message((NORRIRA.IdentityRepository.MessageIdentity)0x6113) ]
	[ DisplayName("Candidate Frequency Search Response") ]
	[ ParentMessage(19, typeof(Layer3RtchMessage)) ]
	
	public class RtchCandidateFrequencySearchResponse : Layer3RtchMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(RtchCandidateFrequencySearchResponse));
		}
		
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new RtchCandidateFrequencySearchResponse(identity, data);
		}
		
		protected RtchCandidateFrequencySearchResponse(MessageIdentity identity, Frame data) : 
			base(identity, data)
		{
		}
		
		
		/* 24.2.4.11.	Candidate Frequency Search Response
		----------------------------------------------------------------------------
									SVD-Ready, Ver: 1.0
		---------------------------------------------------------------------------- */
	
		// Layer 2 Header
		private IeConditionalCdmaLayer2RtchHeader _layer2Block;
		public IeConditionalCdmaLayer2RtchHeader layer2Block
		{
			get
			{
				return _layer2Block;
			}
			internal set
			{
				_layer2Block = value;
			}
			
		}
		
		// LAST_CFSRM_SEQ
		private byte _lastCfsrmSeq;
		public byte LAST_CFSRM_SEQ
		{
			get
			{
				return _lastCfsrmSeq;
			}
			internal set
			{
				_lastCfsrmSeq = value;
			}
			
		}
		
		// TOTAL_OFF_TIME_FWD
		private byte _totalOffTimeFwd;
		public byte TOTAL_OFF_TIME_FWD
		{
			get
			{
				return _totalOffTimeFwd;
			}
			internal set
			{
				_totalOffTimeFwd = value;
			}
			
		}
		
		// MAX_OFF_TIME_FWD
		private byte _maxOffTimeFwd;
		public byte MAX_OFF_TIME_FWD
		{
			get
			{
				return _maxOffTimeFwd;
			}
			internal set
			{
				_maxOffTimeFwd = value;
			}
			
		}
		
		// TOTAL_OFF_TIME_REV
		private byte _totalOffTimeRev;
		public byte TOTAL_OFF_TIME_REV
		{
			get
			{
				return _totalOffTimeRev;
			}
			internal set
			{
				_totalOffTimeRev = value;
			}
			
		}
		
		// MAX_OFF_TIME_REV
		private byte _maxOffTimeRev;
		public byte MAX_OFF_TIME_REV
		{
			get
			{
				return _maxOffTimeRev;
			}
			internal set
			{
				_maxOffTimeRev = value;
			}
			
		}
		
		// PCG_OFF_TIMES
		private byte _pcgOffTimes;
		public byte PCG_OFF_TIMES
		{
			get
			{
				return _pcgOffTimes;
			}
			internal set
			{
				_pcgOffTimes = value;
			}
			
		}
		
		// ALIGN_TIMING_USED
		private byte _alignTimingUsed;
		public byte ALIGN_TIMING_USED
		{
			get
			{
				return _alignTimingUsed;
			}
			internal set
			{
				_alignTimingUsed = value;
			}
			
		}
		
		// Optional - INCL_ALIGN_TIMING_USED
		private TagINCL_ALIGN_TIMING_USED _optionalInclAlignTimingUsed;
		public TagINCL_ALIGN_TIMING_USED OptionalINCL_ALIGN_TIMING_USED
		{
			get
			{
				return _optionalInclAlignTimingUsed;
			}
			internal set
			{
				_optionalInclAlignTimingUsed = value;
			}
			
		}
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[ Serializable ]
		public class TagINCL_ALIGN_TIMING_USED
		{
			
			// MAX_NUM_VISITS
			private byte _maxNumVisits;
			public byte MAX_NUM_VISITS
			{
				get
				{
					return _maxNumVisits;
				}
				internal set
				{
					_maxNumVisits = value;
				}
				
			}
			
			// Optional - INCL_MAX_NUM_VISITS
			private TagINCL_MAX_NUM_VISITS _optionalInclMaxNumVisits;
			public TagINCL_MAX_NUM_VISITS OptionalINCL_MAX_NUM_VISITS
			{
				get
				{
					return _optionalInclMaxNumVisits;
				}
				internal set
				{
					_optionalInclMaxNumVisits = value;
				}
				
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				MAX_NUM_VISITS = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
				
				if (MAX_NUM_VISITS != 0)
				{
					TagINCL_MAX_NUM_VISITS tmp_OptionalINCL_MAX_NUM_VISITS = new TagINCL_MAX_NUM_VISITS();
					tmp_OptionalINCL_MAX_NUM_VISITS.Decode(frame, cursor, context); OptionalINCL_MAX_NUM_VISITS = tmp_OptionalINCL_MAX_NUM_VISITS;
				}
			}
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[ Serializable ]
			public class TagINCL_MAX_NUM_VISITS
			{
				
				
				// INTER_VISIT_TIME
				private byte _interVisitTime;
				public byte INTER_VISIT_TIME
				{
					get
					{
						return _interVisitTime;
					}
					internal set
					{
						_interVisitTime = value;
					}
					
				}
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					INTER_VISIT_TIME = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
				}
			}
		}
		
		// CRC
		private IeConditionalCrc16Bits _crc;
		public IeConditionalCrc16Bits CRC
		{
			get
			{
				return _crc;
			}
			internal set
			{
				_crc = value;
			}
			
		}
		// override the message DecodeMessage() method
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));
			IeConditionalCdmaLayer2RtchHeader tmp_layer2Block;
			try
			{
				tmp_layer2Block = new IeConditionalCdmaLayer2RtchHeader();
				tmp_layer2Block.Decode(frame, cursor, context); layer2Block = tmp_layer2Block;
				LAST_CFSRM_SEQ = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				TOTAL_OFF_TIME_FWD = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
				MAX_OFF_TIME_FWD = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
				TOTAL_OFF_TIME_REV = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
				MAX_OFF_TIME_REV = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
				PCG_OFF_TIMES = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				ALIGN_TIMING_USED = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				
				if (ALIGN_TIMING_USED == 1)
				{
					TagINCL_ALIGN_TIMING_USED tmp_OptionalINCL_ALIGN_TIMING_USED = new TagINCL_ALIGN_TIMING_USED();
					tmp_OptionalINCL_ALIGN_TIMING_USED.Decode(frame, cursor, context); OptionalINCL_ALIGN_TIMING_USED = tmp_OptionalINCL_ALIGN_TIMING_USED;
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}
			IeConditionalCrc16Bits tmp_CRC = new IeConditionalCrc16Bits();
			tmp_CRC.Decode(frame, cursor, context); CRC = tmp_CRC;
		}
	}
}
