using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;



namespace NORRIRA.Decoder.Messages.L3
{

	[Serializable]
	[ParentMessage(0, typeof(WcdmaRrcBcchFachDownlinkMessage))]
	[System.Reflection.Obfuscation(Feature = "renaming", Exclude=true)]
	[Message(MessageIdentity.SystemInformationFach)]
	[DisplayName("System Information (BCCH-FACH)")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class SystemInformationFach : WcdmaRrcBcchFachDownlinkMessage{	
		// Names of the values of _choice_2 (ASN.1 order) that 155's text formatter compares it with.
		public static class choice_2_Types { public const byte noSegment = 0, firstSegment = 1, subsequentSegment = 2, lastSegmentShort = 3, lastAndFirst = 4, lastAndComplete = 5, lastAndCompleteAndFirst = 6, completeSIB_List = 7, completeAndFirst = 8, completeSIB = 9, lastSegment = 10, spare5 = 11, spare4 = 12, spare3 = 13, spare2 = 14, spare1 = 15; }
	
	
	
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(SystemInformationFach));
		}


		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new SystemInformationFach(identity, data);
		}


		protected SystemInformationFach(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}


		// token placeholder:GlobalVariables
		public byte _choice_2 { get; internal set; } // used in choice decoding


		// token placeholder:Variable
		public TagnoSegment OptionalnoSegment { get; internal set; } // optional - a null value indicates optional data is unavailable
		// token placeholder:Variable
		public IeFirstSegment OptionalfirstSegment { get; internal set; } // optional - a null value indicates optional data is unavailable
		// token placeholder:Variable
		public IeSubsequentSegment OptionalsubsequentSegment { get; internal set; } // optional - a null value indicates optional data is unavailable
		// token placeholder:Variable
		public IeLastSegmentShort OptionallastSegmentShort { get; internal set; } // optional - a null value indicates optional data is unavailable
		// token placeholder:Variable
		public TaglastAndFirst OptionallastAndFirst { get; internal set; } // optional - a null value indicates optional data is unavailable
		// token placeholder:Variable
		public TaglastAndComplete OptionallastAndComplete { get; internal set; } // optional - a null value indicates optional data is unavailable
		// token placeholder:Variable
		public TaglastAndCompleteAndFirst OptionallastAndCompleteAndFirst { get; internal set; } // optional - a null value indicates optional data is unavailable
		// token placeholder:Variable
		public IeCompleteSIB_List OptionalcompleteSIB_List { get; internal set; } // optional - a null value indicates optional data is unavailable
		// token placeholder:Variable
		public TagcompleteAndFirst OptionalcompleteAndFirst { get; internal set; } // optional - a null value indicates optional data is unavailable
		// token placeholder:Variable
		public IeCompleteSIB OptionalcompleteSIB { get; internal set; } // optional - a null value indicates optional data is unavailable
		// token placeholder:Variable
		public IeLastSegment OptionallastSegment { get; internal set; } // optional - a null value indicates optional data is unavailable
		// token placeholder:Variable
		public Tagspare5 Optionalspare5 { get; internal set; } // optional - a null value indicates optional data is unavailable
		// token placeholder:Variable
		public Tagspare4 Optionalspare4 { get; internal set; } // optional - a null value indicates optional data is unavailable
		// token placeholder:Variable
		public Tagspare3 Optionalspare3 { get; internal set; } // optional - a null value indicates optional data is unavailable
		// token placeholder:Variable
		public Tagspare2 Optionalspare2 { get; internal set; } // optional - a null value indicates optional data is unavailable
		// token placeholder:Variable
		public Tagspare1 Optionalspare1 { get; internal set; } // optional - a null value indicates optional data is unavailable
		// End of placeholderlist


	
		// Methods token placeholder:Decode
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			switch(_choice_2)
			{
				case 0:
				    TagnoSegment Tl_optionalnoSegment = new TagnoSegment();
					Tl_optionalnoSegment.Decode(frame, cursor, context);
					OptionalnoSegment = Tl_optionalnoSegment;
					break;

				case 1:
				    IeFirstSegment Tl_optionalfirstSegment = new IeFirstSegment();
					Tl_optionalfirstSegment.Decode(frame, cursor, context);
					OptionalfirstSegment = Tl_optionalfirstSegment;
					break;

				case 2:
				    IeSubsequentSegment Tl_optionalsubsequentSegment = new IeSubsequentSegment();
					Tl_optionalsubsequentSegment.Decode(frame, cursor, context);
					OptionalsubsequentSegment = Tl_optionalsubsequentSegment;
					break;

				case 3:
				    IeLastSegmentShort Tl_optionallastSegmentShort = new IeLastSegmentShort();
					Tl_optionallastSegmentShort.Decode(frame, cursor, context);
					OptionallastSegmentShort = Tl_optionallastSegmentShort;
					break;

				case 4:
				    TaglastAndFirst Tl_optionallastAndFirst = new TaglastAndFirst();
					Tl_optionallastAndFirst.Decode(frame, cursor, context);
					OptionallastAndFirst = Tl_optionallastAndFirst;
					break;

				case 5:
				    TaglastAndComplete Tl_optionallastAndComplete = new TaglastAndComplete();
					Tl_optionallastAndComplete.Decode(frame, cursor, context);
					OptionallastAndComplete = Tl_optionallastAndComplete;
					break;

				case 6:
				    TaglastAndCompleteAndFirst Tl_optionallastAndCompleteAndFirst = new TaglastAndCompleteAndFirst();
					Tl_optionallastAndCompleteAndFirst.Decode(frame, cursor, context);
					OptionallastAndCompleteAndFirst = Tl_optionallastAndCompleteAndFirst;
					break;

				case 7:
				    IeCompleteSIB_List Tl_optionalcompleteSIB_List = new IeCompleteSIB_List();
					Tl_optionalcompleteSIB_List.Decode(frame, cursor, context);
					OptionalcompleteSIB_List = Tl_optionalcompleteSIB_List;
					break;

				case 8:
				    TagcompleteAndFirst Tl_optionalcompleteAndFirst = new TagcompleteAndFirst();
					Tl_optionalcompleteAndFirst.Decode(frame, cursor, context);
					OptionalcompleteAndFirst = Tl_optionalcompleteAndFirst;
					break;

				case 9:
				    IeCompleteSIB Tl_optionalcompleteSIB = new IeCompleteSIB();
					Tl_optionalcompleteSIB.Decode(frame, cursor, context);
					OptionalcompleteSIB = Tl_optionalcompleteSIB;
					break;

				case 10:
				    IeLastSegment Tl_optionallastSegment = new IeLastSegment();
					Tl_optionallastSegment.Decode(frame, cursor, context);
					OptionallastSegment = Tl_optionallastSegment;
					break;

				case 11:
				    Tagspare5 Tl_optionalspare5 = new Tagspare5();
					Tl_optionalspare5.Decode(frame, cursor, context);
					Optionalspare5 = Tl_optionalspare5;
					break;

				case 12:
				    Tagspare4 Tl_optionalspare4 = new Tagspare4();
					Tl_optionalspare4.Decode(frame, cursor, context);
					Optionalspare4 = Tl_optionalspare4;
					break;

				case 13:
				    Tagspare3 Tl_optionalspare3 = new Tagspare3();
					Tl_optionalspare3.Decode(frame, cursor, context);
					Optionalspare3 = Tl_optionalspare3;
					break;

				case 14:
				    Tagspare2 Tl_optionalspare2 = new Tagspare2();
					Tl_optionalspare2.Decode(frame, cursor, context);
					Optionalspare2 = Tl_optionalspare2;
					break;

				case 15:
				    Tagspare1 Tl_optionalspare1 = new Tagspare1();
					Tl_optionalspare1.Decode(frame, cursor, context);
					Optionalspare1 = Tl_optionalspare1;
					break;

				default:
					return;
			}
		}

	

	
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagnoSegment
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
	
		}


	
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TaglastAndFirst
		{
			// token placeholder:Variable
			public IeLastSegmentShort lastSegmentShort { get; internal set; } // optional - a null value indicates optional data is unavailable
			// token placeholder:Variable
			public IeFirstSegmentShort firstSegment { get; internal set; } // optional - a null value indicates optional data is unavailable
			// End of placeholderlist

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeLastSegmentShort Tl_lastSegmentShort = new IeLastSegmentShort();
				Tl_lastSegmentShort.Decode(frame, cursor, context);
				lastSegmentShort = Tl_lastSegmentShort;
				IeFirstSegmentShort Tl_firstSegment = new IeFirstSegmentShort();
				Tl_firstSegment.Decode(frame, cursor, context);
				firstSegment = Tl_firstSegment;
			}
		}


	
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TaglastAndComplete
		{
			// token placeholder:Variable
			public IeLastSegmentShort lastSegmentShort { get; internal set; } // optional - a null value indicates optional data is unavailable
			// token placeholder:Variable
			public IeCompleteSIB_List completeSIB_List { get; internal set; } // optional - a null value indicates optional data is unavailable
			// End of placeholderlist

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeLastSegmentShort Tl_lastSegmentShort = new IeLastSegmentShort();
				Tl_lastSegmentShort.Decode(frame, cursor, context);
				lastSegmentShort = Tl_lastSegmentShort;
				IeCompleteSIB_List Tl_completeSIB_List = new IeCompleteSIB_List();
				Tl_completeSIB_List.Decode(frame, cursor, context);
				completeSIB_List = Tl_completeSIB_List;
			}
		}


	
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TaglastAndCompleteAndFirst
		{
			// token placeholder:Variable
			public IeLastSegmentShort lastSegmentShort { get; internal set; } // optional - a null value indicates optional data is unavailable
			// token placeholder:Variable
			public IeCompleteSIB_List completeSIB_List { get; internal set; } // optional - a null value indicates optional data is unavailable
			// token placeholder:Variable
			public IeFirstSegmentShort firstSegment { get; internal set; } // optional - a null value indicates optional data is unavailable
			// End of placeholderlist

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeLastSegmentShort Tl_lastSegmentShort = new IeLastSegmentShort();
				Tl_lastSegmentShort.Decode(frame, cursor, context);
				lastSegmentShort = Tl_lastSegmentShort;
				IeCompleteSIB_List Tl_completeSIB_List = new IeCompleteSIB_List();
				Tl_completeSIB_List.Decode(frame, cursor, context);
				completeSIB_List = Tl_completeSIB_List;
				IeFirstSegmentShort Tl_firstSegment = new IeFirstSegmentShort();
				Tl_firstSegment.Decode(frame, cursor, context);
				firstSegment = Tl_firstSegment;
			}
		}


	
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagcompleteAndFirst
		{
			// token placeholder:Variable
			public IeCompleteSIB_List completeSIB_List { get; internal set; } // optional - a null value indicates optional data is unavailable
			// token placeholder:Variable
			public IeFirstSegmentShort firstSegment { get; internal set; } // optional - a null value indicates optional data is unavailable
			// End of placeholderlist

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeCompleteSIB_List Tl_completeSIB_List = new IeCompleteSIB_List();
				Tl_completeSIB_List.Decode(frame, cursor, context);
				completeSIB_List = Tl_completeSIB_List;
				IeFirstSegmentShort Tl_firstSegment = new IeFirstSegmentShort();
				Tl_firstSegment.Decode(frame, cursor, context);
				firstSegment = Tl_firstSegment;
			}
		}


	
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagspare5
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
	
		}


	
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagspare4
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
	
		}


	
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagspare3
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
	
		}


	
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagspare2
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
	
		}


	
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagspare1
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
	
		}


	}
}
