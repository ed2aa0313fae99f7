using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Data
{
	[Serializable]
	[Message((MessageIdentity)428)]
	[DisplayName("Ping Response Report")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(172, typeof(DataMessage))]
	public class PingResponseReport : DataMessage
	{
		#region Static identifier

		protected new static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PingResponseReport));
		}

		protected new static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new PingResponseReport(identity, data);
		}

		/// <summary>Internal methor used to create a <see cref="T:NORRIRA.Decoder.Messages.Data.PingResponseReport" /> instance.</summary>
		protected PingResponseReport(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		#endregion

		private IePingStatus pingStatus;
		private IePingDelay pingDelay;
		private IePingSize pingSize;
	
		public IePingStatus OptionalpingStatus
		{
			get
			{
				return this.pingStatus;
			}
			internal set
			{
				this.pingStatus = value;
			}
		}
	
		public IePingDelay OptionalpingDelay
		{
			get
			{
				return this.pingDelay;
			}
			internal set
			{
				this.pingDelay = value;
			}
		}
	
		public IePingSize OptionalpingSize
		{
			get
			{
				return this.pingSize;
			}
			internal set
			{
				this.pingSize = value;
			}
		}

		/// <summary>Decodes embedded information elements</summary>
		protected override internal void DecodeMessage(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			bool Unknown = false;
			while (!Unknown)
			{
				if
				(
					this.OptionalpingStatus == null &&
					DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 144)
				)
				{
					IePingStatus ie = new IePingStatus();
					ie.Decode(frame, cursor, context);
					this.OptionalpingStatus = ie;
					continue;
				}
				if
				(
					this.OptionalpingDelay == null &&
					DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 145)
				)
				{
					IePingDelay ie = new IePingDelay();
					ie.Decode(frame, cursor, context);
					this.OptionalpingDelay = ie;
					continue;
				}
				if
				(
					this.OptionalpingSize == null &&
					DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 146)
				)
				{
					IePingSize ie = new IePingSize();
					ie.Decode(frame, cursor, context);
					this.OptionalpingSize = ie;
					continue;
				}
				Unknown = true;
			}
		}
	}
}
