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
	/// Physical Layer Throughput MAC PDU
	/// </summary>
	[Serializable]
	[MessagePath("Mode Reports;Altair")]
	[DisplayName("Physical Layer Throughput")]
	[ParentMessage(393217, typeof(AltairTextTraceMessage))]
	[Message(MessageIdentity.AltairTex_56345)]
	public class AltairL1AThroughputMessage : AltairTextTraceMessage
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
		/// Downlink Throughput
		/// </summary>
		private double downlinkThroughput;

		/// <summary>
		/// Uplink Throughput
		/// </summary>
		private double uplinkThroughput;

		/// <summary>
		/// Protected constructor that is called by AltairL1AThroughputMessage.IdentifyMessage and TextTraceMessage.IdentifyMessageText
		/// </summary>
		/// <param name="identity">Identity of this message</param>
		/// <param name="frame">Frame object that this messages will be instansiated from</param>
		protected AltairL1AThroughputMessage(MessageIdentity identity, Frame frame) : base(identity, frame)
		{
		}

		/// <summary>
		/// Initializes static members of the <see cref="AltairL1AThroughputMessage"/> class.
		/// </summary>
		static AltairL1AThroughputMessage()
		{
			// Cache the regex for efficiency
			regex = new Regex("(?<MsgId>\\d+)\\s*:\\s+(?<Tti>\\d+)\\s+mac:\\s+(?<DLThroughput>\\d+(\\.\\d+)?)\\s+(?<UlThroughput>\\d+(\\.\\d+)?)", RegexOptions.Compiled);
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
		/// Gets Downlink Throughput
		/// </summary>
		[DisplayName("DL Throughput (kbps)")]
		[TextDecodeValueFormatter("{0:0.00}")]
		public double DownlinkThroughput
		{
			get { return this.downlinkThroughput; }
			internal set { this.downlinkThroughput = value; }
		}

		/// <summary>
		/// Gets Uplink Throughput
		/// </summary>
		[DisplayName("UL Throughput (kbps)")]
		[TextDecodeValueFormatter("{0:0.00}")]
		public double UplinkThroughput
		{
			get { return this.uplinkThroughput; }
			internal set { this.uplinkThroughput = value; }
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
			string stringData = System.Text.Encoding.ASCII.GetString(frame.Data.GetInternalData(), (int)cursor.ArrayIndex, (int)(frame.Data.Count - cursor.ArrayIndex));

			// Match against our altair string regex
			System.Text.RegularExpressions.Match match = regex.Match(stringData);

			if (match.Success)
			{
				this.MsgId = Convert.ToInt32(match.Groups["MsgId"].Value, CultureInfo.InvariantCulture);
				this.Tti = Convert.ToInt32(match.Groups["Tti"].Value, CultureInfo.InvariantCulture);
				this.DownlinkThroughput = Convert.ToDouble(match.Groups["DLThroughput"].Value, CultureInfo.InvariantCulture);
				this.UplinkThroughput = Convert.ToDouble(match.Groups["UlThroughput"].Value, CultureInfo.InvariantCulture);
			}
			else
			{
				throw new NORRIRA.Domain.Decoder.DecoderException();
			}
		}

		/// <summary>
		/// This method should be implemented in all derived messages.
		/// Implementation should look like this:
		/// return DecodedMessage.InternalCreateMessage(manager, frame, typeof(AltairL1AThroughputMessage));
		/// </summary>
		/// <param name="manager">HierarchyManager used by the DecodedMessage.InternalCreateMessage(..) method</param>
		/// <param name="cursor">Not used. Can be disregarded. This parameter is needed so the static method will match the signature needed to work as a delegate including all nameing conventions for parameters.</param>
		/// <param name="frame">Frame used by the DecodedMessage.InternalCreateMessage(..) method</param>
		/// <param name="context">Not used. Can be disregarded. This parameter is needed so the static method will match the signature needed to work as a delegate including all nameing conventions for parameters.</param>
		/// <returns>A newly created AltairL1AThroughputMessage that is has not yet decoded any information from the DataFrame</returns>
		[SuppressMessage("Microsoft.Usage", "CA1801", Justification = "All messages need to have this method with this signature")]
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, frame, typeof(AltairL1AThroughputMessage));
		}

		/// <summary>
		/// This method should be implemented in all derived messages.
		/// Implementation should look like this:
		/// return new AltairL1AThroughputMessage(identity, frame);
		/// </summary>
		/// <param name="identity">Value should be passed to the protected constructor which passes this to the base constructors related to DecodedMessage</param>
		/// <param name="frame">Value should be passed to the protected constructor which passes this to the base constructors related to DecodedMessage</param>
		/// <returns>A newly created AltairL1AThroughputMessage</returns>
		protected static Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new AltairL1AThroughputMessage(identity, frame);
		}
	}
}
