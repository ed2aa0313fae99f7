namespace NORRIRA.Decoder.Messages.Altair
{
	using System;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Globalization;
	using System.Linq;
	using System.Reflection;
	using System.Text.RegularExpressions;

	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.Altair.Enums;
	using NORRIRA.IdentityRepository;

	/// <summary>
	/// Harq
	/// </summary>
	[Serializable]
	[MessagePath("Mode Reports;Altair")]
	[ParentMessage(262146, typeof(AltairTextTraceMessage))]
	[Message(MessageIdentity.AltairTex_56332)]
	[DisplayName("HARQ Information")]
	public class AltairHarqMessage : AltairTextTraceMessage
	{
		/// <summary>
		/// Regex for this message
		/// </summary>
		private static Regex regex;

		/// <summary>
		/// Msg Id for the message
		/// </summary>
		private int msgId;

		/// <summary>
		/// Tti
		/// </summary>
		private int tti;

		/// <summary>
		/// Harq 0
		/// </summary>
		private Harq harq0;

		/// <summary>
		/// Harq 1
		/// </summary>
		private Harq harq1;

		/// <summary>
		/// Protected constructor that is called by AltairHarqMessage.IdentifyMessage and TextTraceMessage.IdentifyMessageText
		/// </summary>
		/// <param name="identity">Identity of this message</param>
		/// <param name="frame">Frame object that this messages will be instansiated from</param>
		protected AltairHarqMessage(MessageIdentity identity, Frame frame)
			: base(identity, frame)
		{
		}

		/// <summary>
		/// Initializes static members of the <see cref="AltairHarqMessage"/> class.
		/// </summary>
		static AltairHarqMessage()
		{
			// Cache the regex for efficiency
			regex = new Regex("(?<MsgId>\\d+)\\s*:\\s+(?<Tti>\\d+)\\s+\\((?<Harq0>\\d+),(?<Harq1>\\d+)\\)", RegexOptions.Compiled);
		}

		#region Message Properties
		/// <summary>
		/// Gets the Msg Id for the message
		/// </summary>
		[DisplayName("Message Identity")]
		public int MsgId
		{
			get { return this.msgId; }
			internal set { this.msgId = value; }
		}

		/// <summary>
		/// Gets Tti
		/// </summary>
		[DisplayName("TTI")]
		public int Tti
		{
			get { return this.tti; }
			internal set { this.tti = value; }
		}

		/// <summary>
		/// Gets Harq 0
		/// </summary>
		public Harq Harq0
		{
			get { return this.harq0; }
			internal set { this.harq0 = value; }
		}

		/// <summary>
		/// Gets Harq 1
		/// </summary>
		public Harq Harq1
		{
			get { return this.harq1; }
			internal set { this.harq1 = value; }
		}

		#endregion

		/// <summary>
		/// Decode the message payload.
		/// </summary>
		/// <param name="frame">The frame from which to decode.</param>
		/// <param name="cursor">The location in the frame from which to begin decoding.</param>
		/// <param name="context">The decoder context.</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Fill in all properties in base classes
			base.DecodeMessage(frame, cursor, context);

			// Convert the data in the data frame to a string
			string stringData = System.Text.Encoding.ASCII.GetString(frame.Data.GetInternalData(), (int) cursor.ArrayIndex, (int) (frame.Data.Count - cursor.ArrayIndex));

			// Match against our altair harq regex
			System.Text.RegularExpressions.Match match = regex.Match(stringData);

			if (match.Success)
			{
				this.MsgId = Convert.ToInt32(match.Groups["MsgId"].Value, CultureInfo.InvariantCulture);
				this.Tti = Convert.ToInt32(match.Groups["Tti"].Value, CultureInfo.InvariantCulture);
				this.Harq0 = (Harq)Convert.ToInt32(match.Groups["Harq0"].Value, CultureInfo.InvariantCulture);

				var harq0Index = match.Groups["Harq0"].Index;

				// If conversion from Int succeed but the value doesn't have a corresponding ENum mark it as Fault
				if (!Enum.IsDefined(typeof(Harq), this.Harq0))
				{
					context.AddEnumRangeFaultWarning("Harq0", this.Harq0, cursor.BitPosition + (harq0Index * 8), cursor.BitPosition + (stringData.Length * 8));
					context.AddDecodingError(MessageDecodingErrorText);
				}

				this.Harq1 = (Harq)Convert.ToInt32(match.Groups["Harq1"].Value, CultureInfo.InvariantCulture);
				var harq1Index = match.Groups["Harq1"].Index;

				if (!Enum.IsDefined(typeof(Harq), this.Harq1))
				{
					context.AddEnumRangeFaultWarning("Harq0", this.Harq1, cursor.BitPosition + (harq1Index * 8), cursor.BitPosition + (stringData.Length * 8));
					context.AddDecodingError(MessageDecodingErrorText);
				}
			}
			else
			{
				throw new NORRIRA.Domain.Decoder.DecoderException();
			}
		}

		/// <summary>
		/// This method should be implemented in all derived messages.
		/// Implementation should look like this:
		/// return DecodedMessage.InternalCreateMessage(manager, frame, typeof(AltairHarqMessage));
		/// </summary>
		/// <param name="manager">HierarchyManager used by the DecodedMessage.InternalCreateMessage(..) method</param>
		/// <param name="cursor">Not used. Can be disregarded. This parameter is needed so the static method will match the signature needed to work as a delegate including all nameing conventions for parameters.</param>
		/// <param name="frame">Frame used by the DecodedMessage.InternalCreateMessage(..) method</param>
		/// <param name="context">Not used. Can be disregarded. This parameter is needed so the static method will match the signature needed to work as a delegate including all nameing conventions for parameters.</param>
		/// <returns>A newly created AltairHarqMessage that is has not yet decoded any information from the DataFrame</returns>
		[SuppressMessage("Microsoft.Usage", "CA1801", Justification = "All messages need to have this method with this signature")]
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, frame, typeof(AltairHarqMessage));
		}

		/// <summary>
		/// This method should be implemented in all derived messages.
		/// Implementation should look like this:
		/// return new AltairHarqMessage(identity, frame);
		/// </summary>
		/// <param name="identity">Value should be passed to the protected constructor which passes this to the base constructors related to DecodedMessage</param>
		/// <param name="frame">Value should be passed to the protected constructor which passes this to the base constructors related to DecodedMessage</param>
		/// <returns>A newly created AltairHarqMessage</returns>
		protected static Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new AltairHarqMessage(identity, frame);
		}
	}
}
