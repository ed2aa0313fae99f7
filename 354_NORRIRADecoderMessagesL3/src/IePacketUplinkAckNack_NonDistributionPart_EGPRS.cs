/*
 * Decodes the EGPRS non-distribution part of an uplink ack/nack from a two-bit escape field. Only
 * the value 0 decodes the main body; values 1 to 3 leave OptionalMSGESC unassigned. The body reads
 * a channel coding command, four single-bit flags, several flag-gated optional elements and a
 * mandatory ack/nack description. It decodes a trailing extension only when at least two bits
 * remain in the cursor. The extension and its R5 part nest further flag-gated fields, all read
 * from the same cursor in fixed order.
 */
using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable(), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePacketUplinkAckNack_NonDistributionPart_EGPRS
	{
		//----------------------------------
		// Components

		public Byte msgEscape
		{
			get;
			internal set;
		}
		public IePacketUplinkAckNack_NonDistributionPart_EGPRS.TagMSGESC OptionalMSGESC
		{
			get;
			internal set;
		}

		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Two bits, so msgEscape is 0 to 3. The value is kept even when the body is skipped.
			msgEscape = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			if(msgEscape == 0)
			{
				TagMSGESC tagMSGESC = new TagMSGESC();
				tagMSGESC.Decode(frame, cursor, context);
				OptionalMSGESC = tagMSGESC;
			}
		}
		//----------------------------------
		// Optional Component encapsulations
		[Serializable(), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagMSGESC
		{
			//----------------------------------
			// Components

			public IeEGPRSChannelCodingCommand eccc
			{
				get;
				internal set;
			}
			public Byte RESEGMENT
			{
				get;
				internal set;
			}
			public Byte PRE_EMPTIVE_TRANSMISSION
			{
				get;
				internal set;
			}
			public Byte PRR_RETRANSMISSION_REQUEST
			{
				get;
				internal set;
			}
			public Byte ARAC_RETRANSMISSION_REQUEST
			{
				get;
				internal set;
			}
			public IeTlli OptionalContentionResolutionTlli
			{
				get;
				internal set;
			}
			public Byte TBF_EST
			{
				get;
				internal set;
			}
			public IePacketTimingAdvance OptionalTimingAdv
			{
				get;
				internal set;
			}
			public IePacketExtendedTimingAdvance Optionalxta
			{
				get;
				internal set;
			}
			public IePowerControlParameters OptionalPowerControlParam
			{
				get;
				internal set;
			}
			public IeExtensionBits OptionalExtBits
			{
				get;
				internal set;
			}
			public IeEgprsAckNackDescription ackNack
			{
				get;
				internal set;
			}
			public IePacketUplinkAckNack_NonDistributionPart_EGPRS.TagMSGESC.TagEXT2 OptionalEXT2
			{
				get;
				internal set;
			}

			
			/// <summary>
			/// Fields are read in bit-layout order: coding command, four single-bit flags, optional
			/// TLLI, the TBF_EST bit, then three more optional elements. After those come optional
			/// extension bits and finally the ack/nack description.
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeEGPRSChannelCodingCommand ieEGPRSChannelCodingCommand = new IeEGPRSChannelCodingCommand();
				ieEGPRSChannelCodingCommand.Decode(frame, cursor, context);
				eccc = ieEGPRSChannelCodingCommand;
				RESEGMENT = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				PRE_EMPTIVE_TRANSMISSION = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				PRR_RETRANSMISSION_REQUEST = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				ARAC_RETRANSMISSION_REQUEST = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				// Each optional element below is read only when its preceding flag bit is 1. A 0
				// consumes just that flag and leaves the property unassigned.
				if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
				{
					IeTlli ieTlli = new IeTlli();
					ieTlli.Decode(frame, cursor, context);
					OptionalContentionResolutionTlli = ieTlli;
				}
				TBF_EST = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				// This reuses IePacketTimingAdvance, which reads its own two inner flags. So this
				// part takes 1 bit when absent and 3 to 16 bits, including this flag, when
				// present.
				if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
				{
					IePacketTimingAdvance ieTimEST = new IePacketTimingAdvance();
					ieTimEST.Decode(frame, cursor, context);
					OptionalTimingAdv = ieTimEST;
				}
				if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
				{
					IePacketExtendedTimingAdvance ieExtTimAdv = new IePacketExtendedTimingAdvance();
					ieExtTimAdv.Decode(frame, cursor, context);
					Optionalxta = ieExtTimAdv;
				}
				if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
				{
					IePowerControlParameters ieParam = new IePowerControlParameters();
					ieParam.Decode(frame, cursor, context);
					OptionalPowerControlParam = ieParam;
				}
				if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
				{
					IeExtensionBits ieExtensionBits = new IeExtensionBits();
					ieExtensionBits.Decode(frame, cursor, context);
					OptionalExtBits = ieExtensionBits;
				}
				// The ack/nack description has no presence flag and is always decoded once the
				// body is entered.
				IeEgprsAckNackDescription ieEgprsAckNackDescription = new IeEgprsAckNackDescription();
				ieEgprsAckNackDescription.Decode(frame, cursor, context);
				ackNack = ieEgprsAckNackDescription;
				// The extension is decoded only when more than one bit remains, so that the zero
				// bit and the R5 flag both fit. With one bit or none left, OptionalEXT2 stays
				// unassigned and nothing is read. Example: BitsLeft 2 decodes the extension, while
				// BitsLeft 1 does not.
				if(cursor.BitsLeft > 1)
				{
					TagEXT2 tagEXT2 = new TagEXT2();
					tagEXT2.Decode(frame, cursor, context);
					OptionalEXT2 = tagEXT2;
				}
			}
			//----------------------------------
			// Optional Component encapsulations
			[Serializable(), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagEXT2
			{
				//----------------------------------
				// Components

				public Byte zero
				{
					get;
					internal set;
				}
				public IePacketUplinkAckNack_NonDistributionPart_EGPRS.TagMSGESC.TagEXT2.TagR5 OptionalR5
				{
					get;
					internal set;
				}

				
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					// The first extension bit is stored as read, and its value gates nothing that
					// follows.
					zero = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
					{
						TagR5 tagR5 = new TagR5();
						tagR5.Decode(frame, cursor, context);
						OptionalR5 = tagR5;
					}
				}
				//----------------------------------
				// Optional Component encapsulations
				[Serializable(), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagR5
				{
					//----------------------------------
					// Components

					public IePacketUplinkAckNack_NonDistributionPart_EGPRS.TagMSGESC.TagEXT2.TagR5.TagCONTENTION OptionalCONTENTION
					{
						get;
						internal set;
					}
					public IePacketUplinkAckNack_NonDistributionPart_EGPRS.TagMSGESC.TagEXT2.TagR5.TagRB OptionalRB
					{
						get;
						internal set;
					}

					
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						// Two independent flags: a 1 comes before the four-bit contention
						// identifier extension, and a 1 comes before the five-bit RBId, in that
						// order.
						if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
						{
							TagCONTENTION tagCONTENTION = new TagCONTENTION();
							tagCONTENTION.Decode(frame, cursor, context);
							OptionalCONTENTION = tagCONTENTION;
						}
						if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
						{
							TagRB tagRB = new TagRB();
							tagRB.Decode(frame, cursor, context);
							OptionalRB = tagRB;
						}
					}
					//----------------------------------
					// Optional Component encapsulations
					[Serializable(), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					public class TagCONTENTION
					{
						//----------------------------------
						// Components

						public Byte CONTENTION_RESOLUTIONIdentifierextension
						{
							get;
							internal set;
						}

						
						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							// Four bits, so the value is 0 to 15.
							CONTENTION_RESOLUTIONIdentifierextension = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
						}
					}
					[Serializable(), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					public class TagRB
					{
						//----------------------------------
						// Components

						public Byte RBId
						{
							get;
							internal set;
						}

						
						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							// Five bits, so the value is 0 to 31.
							RBId = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
						}
					}
				}
			}
		}
	}
}
