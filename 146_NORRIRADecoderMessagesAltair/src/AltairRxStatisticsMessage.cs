namespace NORRIRA.Decoder.Messages.Altair
{
	using System;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Globalization;
	using System.Linq;
	using System.Text.RegularExpressions;

	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.Internal;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Messages.L3Eps;
	using NORRIRA.IdentityRepository;

	/// <summary>
	/// Rx Stat
	/// </summary>
	[Serializable]
	[MessagePath("Mode Reports;Altair")]
	[DisplayName("Received Statistics")]
	[ParentMessage(393219, typeof(AltairTextTraceMessage))]
	[Message(MessageIdentity.AltairTex_56347)]
	public class AltairRxStatisticsMessage : AltairTextTraceMessage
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

		private int crc0;

		private int total0;

		private int crc1;

		private int total1;

		/// <summary>
		/// Protected constructor that is called by AltairRxStatisticsMessage.IdentifyMessage and TextTraceMessage.IdentifyMessageText
		/// </summary>
		/// <param name="identity">Identity of this message</param>
		/// <param name="frame">Frame object that this messages will be instansiated from</param>
		protected AltairRxStatisticsMessage(MessageIdentity identity, Frame frame)
			: base(identity, frame)
		{
		}

		/// <summary>
		/// Initializes static members of the <see cref="AltairRxStatisticsMessage"/> class.
		/// </summary>
		static AltairRxStatisticsMessage()
		{
			// Cache the regex for efficiency
			regex = new Regex(@"(?<MsgId>\d+)\s*:\s+(?<Tti>\d+)\s+DCI\s+(?<Crc0>\d+)\s/\s(?<Total0>\d+)\s+(?<Crc1>\d+)\s/\s(?<Total1>\d+)", RegexOptions.Compiled);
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

		[DisplayName("Number of TBs received with CRC Error")]
		public int Crc0
		{
			get { return this.crc0; }
			internal set { this.crc0 = value; }
		}

		[DisplayName("Total number of TBs Received")]
		public int Total0
		{
			get { return this.total0; }
			internal set { this.total0 = value; }
		}

		[DisplayName("Number of Second TBs received with CRC Error")]
		public int Crc1
		{
			get { return this.crc1; }
			internal set { this.crc1 = value; }
		}

		[DisplayName("Total number of Second TBs Received")]
		public int Total1
		{
			get { return this.total1; }
			internal set { this.total1 = value; }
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

			// Match against our altair Rx Statistics regex
			System.Text.RegularExpressions.Match match = regex.Match(stringData);

			if (match.Success)
			{
				this.MsgId = Convert.ToInt32(match.Groups["MsgId"].Value, CultureInfo.InvariantCulture);
				this.Tti = Convert.ToInt32(match.Groups["Tti"].Value, CultureInfo.InvariantCulture);
				this.Crc0 = Convert.ToInt32(match.Groups["Crc0"].Value, CultureInfo.InvariantCulture);
				this.Total0 = Convert.ToInt32(match.Groups["Total0"].Value, CultureInfo.InvariantCulture);
				this.Crc1 = Convert.ToInt32(match.Groups["Crc1"].Value, CultureInfo.InvariantCulture);
				this.Total1 = Convert.ToInt32(match.Groups["Total1"].Value, CultureInfo.InvariantCulture);
			}
			else
			{
				throw new NORRIRA.Domain.Decoder.DecoderException();
			}
		}

		/// <summary>
		/// This method should be implemented in all derived messages.
		/// Implementation should look like this:
		/// return DecodedMessage.InternalCreateMessage(manager, frame, typeof(AltairRxStatisticsMessage));
		/// </summary>
		/// <param name="manager">HierarchyManager used by the DecodedMessage.InternalCreateMessage(..) method</param>
		/// <param name="cursor">Not used. Can be disregarded. This parameter is needed so the static method will match the signature needed to work as a delegate including all nameing conventions for parameters.</param>
		/// <param name="frame">Frame used by the DecodedMessage.InternalCreateMessage(..) method</param>
		/// <param name="context">Not used. Can be disregarded. This parameter is needed so the static method will match the signature needed to work as a delegate including all nameing conventions for parameters.</param>
		/// <returns>A newly created AltairRxStatisticsMessage that is has not yet decoded any information from the DataFrame</returns>
		[SuppressMessage("Microsoft.Usage", "CA1801", Justification = "All messages need to have this method with this signature")]
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, frame, typeof(AltairRxStatisticsMessage));
		}

		/// <summary>
		/// This method should be implemented in all derived messages.
		/// Implementation should look like this:
		/// return new AltairRxStatisticsMessage(identity, frame);
		/// </summary>
		/// <param name="identity">Value should be passed to the protected constructor which passes this to the base constructors related to DecodedMessage</param>
		/// <param name="frame">Value should be passed to the protected constructor which passes this to the base constructors related to DecodedMessage</param>
		/// <returns>A newly created AltairRxStatisticsMessage</returns>
		protected static Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new AltairRxStatisticsMessage(identity, frame);
		}
	}
}
