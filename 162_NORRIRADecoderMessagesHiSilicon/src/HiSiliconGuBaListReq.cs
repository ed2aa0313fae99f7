using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	/// <summary>
	/// Decoding class for the &quot;BA List Request&quot; message.
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("BA List Request")]
	[Message((MessageIdentity)64604)]
	[ParentMessage(22340905, typeof(HiSiliconCommandRequestMessage))]
	[MessagePath("Mode Reports;HiSilicon;GU Status;Generic GU Messages")]
	public class HiSiliconGuBaListReq : HiSiliconCommandRequestMessage
	{
		private GuSwitch guSwitch;
		private ushort reportPeriod;

		/// <summary>
		/// Identify the message.
		/// </summary>
		/// <param name="manager">The message decoding manager.</param>
		/// <param name="cursor">The current decoder frame cursor.</param>
		/// <param name="data">The decoder frame.</param>
		/// <param name="context">The message decoding context.</param>
		/// <returns>Returns a new decoded message.</returns>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGuBaListReq));
		}

		/// <summary>
		/// Create the message instance.
		/// </summary>
		/// <param name="identity">The message identity.</param>
		/// <param name="data">The frame data.</param>
		/// <returns>Returns a new message instance.</returns>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconGuBaListReq(identity, data);
		}

		/// <summary>
		/// Initializes a new message instance.
		/// </summary>
		/// <param name="identity">The message identity.</param>
		/// <param name="data">The frame data.</param>
		protected HiSiliconGuBaListReq(MessageIdentity identity, Frame data)
			: base(identity, data)
		{

		}
		/// <summary>
		/// Gets the GuSwitch from the message.
		/// </summary> 
		public GuSwitch GuSwitch
		{
			get
			{
				return this.guSwitch;
			}
			internal set
			{
				this.guSwitch = value;
			}
		}

		/// <summary>
		/// Gets the ReportPeriod from the message.
		/// </summary>
		public ushort ReportPeriod
		{
			get
			{
				return this.reportPeriod;
			}
			internal set
			{
				this.reportPeriod = value;
			}
		}

		/// <summary>
		/// Decode the message.
		/// </summary>
		/// <param name="frame">The data frame.</param>
		/// <param name="cursor">The current decoder frame cursor.</param>
		/// <param name="context">The decoder context.</param>
		protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.GuSwitch = (GuSwitch)(int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
			cursor.Move(8);
								
			this.ReportPeriod = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			if (this.ReportPeriod < 500 || this.ReportPeriod > 2000)
			context.AddRangeFaultWarning("Unexpected Value", ReportPeriod, " ", cursor.BitPosition - 16, cursor.BitPosition - 1 );
		}
	}
}
