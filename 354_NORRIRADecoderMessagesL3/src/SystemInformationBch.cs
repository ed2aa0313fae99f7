using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.Core;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[MessageAttribute(MessageIdentity.WcdmaRrcBchSystemInformation)]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[ParentMessageAttribute(0, typeof(WcdmaRrcBcchBchDownlinkMessage))]
	[DisplayName("System Information (BCCH-BCH)")]
	[global::System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	public class SystemInformationBch : WcdmaRrcBcchBchDownlinkMessage
	{
		#region Constructors
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(SystemInformationBch));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new SystemInformationBch(identity, data);
		}

		protected SystemInformationBch(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		#endregion
		#region Optionals

		public IeSFN_Prime sfn_Prime { get; internal set; }
		public byte _choice_2 { get; internal set; }
		public TagnoSegment OptionalnoSegment { get; internal set; }
		public IeFirstSegment OptionalfirstSegment { get; internal set; }
		public IeSubsequentSegment OptionalsubsequentSegment { get; internal set; }
		public IeLastSegmentShort OptionallastSegmentShort { get; internal set; }
		public TaglastAndFirst OptionallastAndFirst { get; internal set; }
		public TaglastAndComplete OptionallastAndComplete { get; internal set; }
		public TaglastAndCompleteAndFirst OptionallastAndCompleteAndFirst { get; internal set; }
		public IeCompleteSIB_List OptionalcompleteSIB_List { get; internal set; }
		public TagcompleteAndFirst OptionalcompleteAndFirst { get; internal set; }
		public IeCompleteSIB OptionalcompleteSIB { get; internal set; }
		public IeLastSegment OptionallastSegment { get; internal set; }
		public Tagspare5 Optionalspare5 { get; internal set; }
		public Tagspare4 Optionalspare4 { get; internal set; }
		public Tagspare3 Optionalspare3 { get; internal set; }
		public Tagspare2 Optionalspare2 { get; internal set; }
		public Tagspare1 Optionalspare1 { get; internal set; }

		#endregion
		#region Decode

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			IeSFN_Prime sfn_Prime = new IeSFN_Prime();
			sfn_Prime.Decode(frame, cursor, context);
			this.sfn_Prime = sfn_Prime;

			_choice_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

			switch (_choice_2)
			{

				case 0:
				{
					TagnoSegment OptionalnoSegment = new TagnoSegment();
					OptionalnoSegment.Decode(frame, cursor, context);
					this.OptionalnoSegment = OptionalnoSegment;

					break;
				}

				case 1:
				{
					IeFirstSegment OptionalfirstSegment = new IeFirstSegment();
					OptionalfirstSegment.Decode(frame, cursor, context);
					this.OptionalfirstSegment = OptionalfirstSegment;

					break;
				}

				case 2:
				{
					IeSubsequentSegment OptionalsubsequentSegment = new IeSubsequentSegment();
					OptionalsubsequentSegment.Decode(frame, cursor, context);
					this.OptionalsubsequentSegment = OptionalsubsequentSegment;

					break;
				}

				case 3:
				{
					IeLastSegmentShort OptionallastSegmentShort = new IeLastSegmentShort();
					OptionallastSegmentShort.Decode(frame, cursor, context);
					this.OptionallastSegmentShort = OptionallastSegmentShort;

					break;
				}

				case 4:
				{
					TaglastAndFirst OptionallastAndFirst = new TaglastAndFirst();
					OptionallastAndFirst.Decode(frame, cursor, context);
					this.OptionallastAndFirst = OptionallastAndFirst;

					break;
				}

				case 5:
				{
					TaglastAndComplete OptionallastAndComplete = new TaglastAndComplete();
					OptionallastAndComplete.Decode(frame, cursor, context);
					this.OptionallastAndComplete = OptionallastAndComplete;

					break;
				}

				case 6:
				{
					TaglastAndCompleteAndFirst OptionallastAndCompleteAndFirst = new TaglastAndCompleteAndFirst();
					OptionallastAndCompleteAndFirst.Decode(frame, cursor, context);
					this.OptionallastAndCompleteAndFirst = OptionallastAndCompleteAndFirst;

					break;
				}

				case 7:
				{
					IeCompleteSIB_List OptionalcompleteSIB_List = new IeCompleteSIB_List();
					OptionalcompleteSIB_List.Decode(frame, cursor, context);
					this.OptionalcompleteSIB_List = OptionalcompleteSIB_List;

					break;
				}

				case 8:
				{
					TagcompleteAndFirst OptionalcompleteAndFirst = new TagcompleteAndFirst();
					OptionalcompleteAndFirst.Decode(frame, cursor, context);
					this.OptionalcompleteAndFirst = OptionalcompleteAndFirst;

					break;
				}

				case 9:
				{
					IeCompleteSIB OptionalcompleteSIB = new IeCompleteSIB();
					OptionalcompleteSIB.Decode(frame, cursor, context);
					this.OptionalcompleteSIB = OptionalcompleteSIB;

					break;
				}

				case 10:
				{
					IeLastSegment OptionallastSegment = new IeLastSegment();
					OptionallastSegment.Decode(frame, cursor, context);
					this.OptionallastSegment = OptionallastSegment;

					break;
				}

				case 11:
				{
					Tagspare5 Optionalspare5 = new Tagspare5();
					Optionalspare5.Decode(frame, cursor, context);
					this.Optionalspare5 = Optionalspare5;

					break;
				}

				case 12:
				{
					Tagspare4 Optionalspare4 = new Tagspare4();
					Optionalspare4.Decode(frame, cursor, context);
					this.Optionalspare4 = Optionalspare4;

					break;
				}

				case 13:
				{
					Tagspare3 Optionalspare3 = new Tagspare3();
					Optionalspare3.Decode(frame, cursor, context);
					this.Optionalspare3 = Optionalspare3;

					break;
				}

				case 14:
				{
					Tagspare2 Optionalspare2 = new Tagspare2();
					Optionalspare2.Decode(frame, cursor, context);
					this.Optionalspare2 = Optionalspare2;

					break;
				}

				case 15:
				{
					Tagspare1 Optionalspare1 = new Tagspare1();
					Optionalspare1.Decode(frame, cursor, context);
					this.Optionalspare1 = Optionalspare1;

					break;
				}

			}//switch(_choice_2)

		}
		
		#endregion
		#region Subclasses

		/// <summary>
		/// The values of _choice_2, one per alternative in the order DecodeMessage reads them. The shared
		/// transformations' (348) SIB collection switches on them; complete is its name of completeSIB, and oldChoice
		/// (a guess) that of noSegment, a block that carries no SIB data.
		/// </summary>
		public static class _choice_2_Alternatives
		{
			public const byte noSegment = 0;
			public const byte firstSegment = 1;
			public const byte subsequentSegment = 2;
			public const byte lastSegmentShort = 3;
			public const byte lastAndFirst = 4;
			public const byte lastAndComplete = 5;
			public const byte lastAndCompleteAndFirst = 6;
			public const byte completeSIB_List = 7;
			public const byte completeAndFirst = 8;
			public const byte completeSIB = 9;
			public const byte lastSegment = 10;
			public const byte complete = completeSIB;
			public const byte oldChoice = noSegment;
		}

		[Serializable]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagnoSegment
		{
			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context)
			{}

		}

		[Serializable]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TaglastAndFirst
		{
			public IeLastSegmentShort lastSegmentShort { get; internal set; }
			public IeFirstSegmentShort firstSegment { get; internal set; }

			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeLastSegmentShort lastSegmentShort = new IeLastSegmentShort();
				lastSegmentShort.Decode(frame, cursor, context);
				this.lastSegmentShort = lastSegmentShort;

				IeFirstSegmentShort firstSegment = new IeFirstSegmentShort();
				firstSegment.Decode(frame, cursor, context);
				this.firstSegment = firstSegment;

			}

		}

		[Serializable]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TaglastAndComplete
		{
			public IeLastSegmentShort lastSegmentShort { get; internal set; }
			public IeCompleteSIB_List completeSIB_List { get; internal set; }

			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeLastSegmentShort lastSegmentShort = new IeLastSegmentShort();
				lastSegmentShort.Decode(frame, cursor, context);
				this.lastSegmentShort = lastSegmentShort;

				IeCompleteSIB_List completeSIB_List = new IeCompleteSIB_List();
				completeSIB_List.Decode(frame, cursor, context);
				this.completeSIB_List = completeSIB_List;

			}

		}

		[Serializable]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TaglastAndCompleteAndFirst
		{
			public IeLastSegmentShort lastSegmentShort { get; internal set; }
			public IeCompleteSIB_List completeSIB_List { get; internal set; }
			public IeFirstSegmentShort firstSegment { get; internal set; }

			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeLastSegmentShort lastSegmentShort = new IeLastSegmentShort();
				lastSegmentShort.Decode(frame, cursor, context);
				this.lastSegmentShort = lastSegmentShort;

				IeCompleteSIB_List completeSIB_List = new IeCompleteSIB_List();
				completeSIB_List.Decode(frame, cursor, context);
				this.completeSIB_List = completeSIB_List;

				IeFirstSegmentShort firstSegment = new IeFirstSegmentShort();
				firstSegment.Decode(frame, cursor, context);
				this.firstSegment = firstSegment;

			}

		}

		[Serializable]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagcompleteAndFirst
		{
			public IeCompleteSIB_List completeSIB_List { get; internal set; }
			public IeFirstSegmentShort firstSegment { get; internal set; }

			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeCompleteSIB_List completeSIB_List = new IeCompleteSIB_List();
				completeSIB_List.Decode(frame, cursor, context);
				this.completeSIB_List = completeSIB_List;

				IeFirstSegmentShort firstSegment = new IeFirstSegmentShort();
				firstSegment.Decode(frame, cursor, context);
				this.firstSegment = firstSegment;

			}

		}

		[Serializable]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class Tagspare5
		{
			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context)
			{}

		}

		[Serializable]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class Tagspare4
		{
			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context)
			{}

		}

		[Serializable]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class Tagspare3
		{
			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context)
			{}

		}

		[Serializable]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class Tagspare2
		{
			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context)
			{}

		}

		[Serializable]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class Tagspare1
		{
			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context)
			{}

		}

		#endregion
	}
}
