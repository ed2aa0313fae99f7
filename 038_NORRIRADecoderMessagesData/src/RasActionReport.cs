using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Data
{
	/// <summary>
	/// Class representing message <code>RAS Action Report</code>:
	/// <para />
	/// Parent message: <see cref="DataMessage"/>
	/// <para />
	/// Child messages: <see cref="Message"/>
	/// </summary>
	[NORRIRA.Decoder.Framework.MessageIdentification.Message(417)]
	[ParentMessage(161, typeof(DataMessage))]
	[DisplayName("RAS Action Report")]
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")	]
	public partial class RasActionReport : DataMessage
	{
		private IeRasAction optionalrasAction;
		
		private IePhonebookEntry optionalphonebookEntry;
		
		private IeDataNumberDialled optionalnumberDialled;
		
		protected RasActionReport(MessageIdentity identity, NORRIRA.DataModel.Frame data): base(identity, data)
		{
		}

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(RasActionReport));
		}
		
		protected static Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new RasActionReport(identity, data);
		}

		public IeRasAction OptionalrasAction
		{
			get
			{
				return optionalrasAction;
			}
			internal set
			{
				optionalrasAction = value;
			}
		}
		
		public IePhonebookEntry OptionalphonebookEntry
		{
			get
			{
				return optionalphonebookEntry;
			}
			internal set
			{
				optionalphonebookEntry = value;
			}
		}
		
		public IeDataNumberDialled OptionalnumberDialled
		{
			get
			{
				return optionalnumberDialled;
			}
			internal set
			{
				optionalnumberDialled = value;
			}
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			bool finished = false;
			while (!finished)
			{
				if ((OptionalrasAction == null) && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 112)))
				{
					IeRasAction indrasAction = new IeRasAction();
					indrasAction.Decode(frame, cursor, context);
					OptionalrasAction = indrasAction;
				}
				else if ((OptionalphonebookEntry == null) && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 113)))
				{
					IePhonebookEntry indphonebookEntry = new IePhonebookEntry();
					indphonebookEntry.Decode(frame, cursor, context);
					OptionalphonebookEntry = indphonebookEntry;
				}
				else if ((OptionalnumberDialled == null) && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 114)))
				{
					IeDataNumberDialled indnumberDialled = new IeDataNumberDialled();
					indnumberDialled.Decode(frame, cursor, context);
					OptionalnumberDialled = indnumberDialled;
				}
				else
				{
					finished = true;
				}
			}
		}
	}
}
