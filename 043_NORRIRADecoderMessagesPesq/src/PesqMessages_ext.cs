using System;

namespace NORRIRA.Decoder.Messages.Pesq
{
    [Serializable]
	[System.ComponentModel.DisplayName("AQM Ready Uplink")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(95, typeof(PesqMessage))]
	[NORRIRA.Decoder.Framework.MessageIdentification.Message(NORRIRA.IdentityRepository.MessageIdentity.PesqAqmReadyMsg)]
	public class PesqReadyUplink : PesqMessage
	{	private uint? FpesqScore;
		private uint? FpolqaNbScore;
		private uint? FpolqaSwbScore;
		private uint FSentence;
		private PesqReadyUplink.TagRtuUplink FRtuUplink;

		#region ""DataModel hidden""

		
		protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(PesqReadyUplink));
		}

		protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new PesqReadyUplink(identity, data);
		}

		protected PesqReadyUplink(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
		{
		}

		#endregion

		#region ""DataModel - not hidden""
		
		public uint? OptionalpesqScore
		{
			get
			{
				return this.FpesqScore;
			}

			 internal set
			{
				this.FpesqScore = value;
			}
		}
		
		public uint? OptionalpolqaNbScore
		{
			get
			{
				return this.FpolqaNbScore;
			}

			 internal set
			{
				this.FpolqaNbScore = value;
			}
		}
		
		public uint? OptionalpolqaSwbScore
		{
			get
			{
				return this.FpolqaSwbScore;
			}

			 internal set
			{
				this.FpolqaSwbScore = value;
			}
		}
		
		public uint sentence
		{
			get
			{
				return this.FSentence;
			}

			 internal set
			{
				this.FSentence = value;
			}
		}

		public PesqReadyUplink.TagRtuUplink OptionalRtuUplink
		{
			get
			{
				return this.FRtuUplink;
			}

			internal set
			{
				this.FRtuUplink = value;
			}
		}
		
		#region ""Decoding code - not hidden""
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			if (this.HeaderReserved == 0 || this.HeaderReserved == 1 || this.HeaderReserved == 3)
			{
				this.OptionalpesqScore = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			}
			else if (this.HeaderReserved == 4)
			{
				this.OptionalpolqaNbScore = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			}
			else if (this.HeaderReserved == 5)
			{
				this.OptionalpolqaSwbScore = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			}
			this.sentence = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			if (cursor.BitsLeft >= 96)
			{
				NORRIRA.Decoder.Messages.Pesq.PesqReadyUplink.TagRtuUplink uplink = new NORRIRA.Decoder.Messages.Pesq.PesqReadyUplink.TagRtuUplink();
				uplink.Decode(frame, cursor, context);
				this.OptionalRtuUplink = uplink;
			}
			return;
		}
		#endregion

		#endregion

		#region ""Classes and methods""
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagRtuUplink
		{ 
			private NORRIRA.Decoder.Messages.Pesq.PesqCallGeneratorPlayed FCallGeneratorPlayed;
			private NORRIRA.Decoder.Messages.Pesq.PesqSyncStatus FLastSyncStatus;
			private NORRIRA.Decoder.Messages.Pesq.PesqSyncStatus FCurrentSyncStatus;
			private byte FContinuousMuting;
			private byte FVoiceActivity;
			private int FJitterDelay;
			private byte FMaxLevel;
			private sbyte FVolume;
			private byte FTlhUplinkMerge;

			#region ""DataModel - not hidden""
			public NORRIRA.Decoder.Messages.Pesq.PesqCallGeneratorPlayed CallGeneratorPlayed
			{
				get
				{
					return this.FCallGeneratorPlayed;
				}
			
				 internal set
				{
					this.FCallGeneratorPlayed = value;
				}
			}
			
			public NORRIRA.Decoder.Messages.Pesq.PesqSyncStatus LastSyncStatus
			{
				get
				{
					return this.FLastSyncStatus;
				}
			
				 internal set
				{
					this.FLastSyncStatus = value;
				}
			}
			
			public NORRIRA.Decoder.Messages.Pesq.PesqSyncStatus CurrentSyncStatus
			{
				get
				{
					return this.FCurrentSyncStatus;
				}
			
				 internal set
				{
					this.FCurrentSyncStatus = value;
				}
			}
			
			public byte ContinuousMuting
			{
				get
				{
					return this.FContinuousMuting;
				}
			
				 internal set
				{
					this.FContinuousMuting = value;
				}
			}
			
			public byte VoiceActivity
			{
				get
				{
					return this.FVoiceActivity;
				}
			
				 internal set
				{
					this.FVoiceActivity = value;
				}
			}
			
			public int JitterDelay
			{
				get
				{
					return this.FJitterDelay;
				}
			
				 internal set
				{
					this.FJitterDelay = value;
				}
			}
			
			public byte MaxLevel
			{
				get
				{
					return this.FMaxLevel;
				}
			
				 internal set
				{
					this.FMaxLevel = value;
				}
			}
			
			public sbyte Volume
			{
				get
				{
					return this.FVolume;
				}
			
				 internal set
				{
					this.FVolume = value;
				}
			}
			
			public byte TlhUplinkMerge
			{
				get
				{
					return this.FTlhUplinkMerge;
				}
			
				 internal set
				{
					this.FTlhUplinkMerge = value;
				}
			}
			
			#region ""Decoding code - not hidden""
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				System.UInt32 i1 = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			
				NORRIRA.Decoder.Messages.Pesq.PesqCallGeneratorPlayed tmpCallGeneratorPlayed = (NORRIRA.Decoder.Messages.Pesq.PesqCallGeneratorPlayed)i1;
				this.CallGeneratorPlayed = tmpCallGeneratorPlayed;
				System.UInt32 i2 = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			
				NORRIRA.Decoder.Messages.Pesq.PesqSyncStatus tmpLastSyncStatus = (NORRIRA.Decoder.Messages.Pesq.PesqSyncStatus)i2;
				this.LastSyncStatus = tmpLastSyncStatus;
				System.UInt32 i3 = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			
				NORRIRA.Decoder.Messages.Pesq.PesqSyncStatus tmpCurrentSyncStatus = (NORRIRA.Decoder.Messages.Pesq.PesqSyncStatus)i3;
				this.CurrentSyncStatus = tmpCurrentSyncStatus;
				this.ContinuousMuting = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.VoiceActivity = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.JitterDelay = NORRIRA.DataModel.DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
				this.MaxLevel = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.Volume = NORRIRA.DataModel.DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
				this.TlhUplinkMerge = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				return;
			}
			#endregion

			#endregion

		}
		#endregion

	}



    [Serializable]
	[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(96, typeof(PesqMessage))]
	[NORRIRA.Decoder.Framework.MessageIdentification.Message(NORRIRA.IdentityRepository.MessageIdentity.PesqAqmFreqReadyMsg)]
	[System.ComponentModel.DisplayName("Frequent AQM Ready")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class FrequentAqmReady : PesqMessage
	{	private uint FfreqAqmScore;
		private uint FfreqAqmSentence;

		#region ""DataModel hidden""

		
		protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(FrequentAqmReady));
		}

		protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new FrequentAqmReady(identity, data);
		}

		protected FrequentAqmReady(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
		{
		}

		#endregion

		#region ""DataModel - not hidden""
		
		public uint freqAqmScore
		{
			get
			{
				return this.FfreqAqmScore;
			}

			 internal set
			{
				this.FfreqAqmScore = value;
			}
		}
		
		public uint freqAqmSentence
		{
			get
			{
				return this.FfreqAqmSentence;
			}

			 internal set
			{
				this.FfreqAqmSentence = value;
			}
		}
		
		#region ""Decoding code - not hidden""
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.freqAqmScore = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.freqAqmSentence = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			if (this.freqAqmSentence > 9)
			{
				context.AddRangeFaultWarning("freqAqmSentence > 9", this.freqAqmSentence, "FrequentAqmReady", cursor.BitPosition-32, cursor.BitPosition-1);
			}
			return;
		}
		#endregion

		#endregion

	}



    [Serializable]
	[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(40, typeof(PesqMessage))]
	[NORRIRA.Decoder.Framework.MessageIdentification.MessagePath("Debug;PESQ")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[NORRIRA.Decoder.Framework.MessageIdentification.Message(NORRIRA.IdentityRepository.MessageIdentity.PesqDspAudioMsg)]
	[System.ComponentModel.DisplayName("Dsp Audio Data")]
	public partial class DspAudioData : PesqMessage
	{
		
		public override bool Internal
		{
			get
			{
				return true;
			}
		}

		#region ""DataModel hidden""

		
		protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(DspAudioData));
		}

		protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new DspAudioData(identity, data);
		}
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			return;
		}

		#endregion

	}

}
