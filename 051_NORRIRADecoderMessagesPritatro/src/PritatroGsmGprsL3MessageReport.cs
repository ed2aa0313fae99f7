namespace NORRIRA.Decoder.Messages.Pritatro
{
	using System;
	using System.ComponentModel;
	using System.Text;
	using System.Xml.Schema;
	using System.Xml.Xsl;
	using System.Xml.XPath;
	using System.Windows.Forms;
	// System.Windows.Forms has a Message and a Cursor too; these are the data model's.
	using Message = NORRIRA.DataModel.Message;
	using Cursor = NORRIRA.DataModel.Cursor;
	using System.Diagnostics.CodeAnalysis;
	using System.CodeDom.Compiler;
	using NORRIRA.Core;

	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Messages.SharedUtility;

	/// <summary>
	/// GSM/GPRS L3 Message Report(IdentityRepository.MessageIdentity.PritatroGsmGprsL3MessageReport)
	/// </summary>
	[Serializable]
	[MessageAttribute(MessageIdentity.PritatroGsmGprsL3MessageReport)]
	[ParentMessageAttribute(0, typeof(PritatroSapi))]
	[DisplayName("GSM GPRS L3 Message Report")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class PritatroGsmGprsL3MessageReport : PritatroSapi
	{
		private ushort _lengthOfLlcFrame;
		private IeAbstractLlcMessage _msgData;
		private IeStopSyncPattern _stopSyncPattern;

		#region Extracting Functions
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroGsmGprsL3MessageReport));
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new PritatroGsmGprsL3MessageReport(identity, data);
		}

		protected PritatroGsmGprsL3MessageReport(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		public ushort LengthOfLlcFrame
		{
			get
			{
				return this._lengthOfLlcFrame;
			}
			internal set
			{
				this._lengthOfLlcFrame = value;
			}
		}

		public IeAbstractLlcMessage msgData
		{
			get
			{
				return this._msgData;
			}
			internal set
			{
				this._msgData = value;
			}
		}

		public IeStopSyncPattern stopSyncPattern
		{
			get
			{
				return this._stopSyncPattern;
			}
			internal set
			{
				this._stopSyncPattern = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			LengthOfLlcFrame = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			if (LengthOfLlcFrame > 406) // Max: 406
			{
				context.AddRangeFaultWarning("LengthOfLlcFrame",this.LengthOfLlcFrame, "", cursor.BitPosition-16, cursor.BitPosition-1);
			}

			cursor.PushBitLimit(8 * LengthOfLlcFrame);
			try
			{
				IeAbstractLlcMessage temp = new IeAbstractLlcMessage();
				temp.Decode(frame, cursor, context);
				msgData = temp;
			}
			finally
			{
				cursor.PopBitLimit();
			}
			IeStopSyncPattern tempStopSyncPattern = new IeStopSyncPattern();
			tempStopSyncPattern.Decode(frame, cursor, context);
			stopSyncPattern = tempStopSyncPattern;
		}
		#endregion Extracting Functions
	}
}
