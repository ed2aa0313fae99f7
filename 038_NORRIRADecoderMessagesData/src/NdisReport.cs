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
	/// Class representing message <code>NDIS Report</code>:
	/// <para />
	/// Parent message: <see cref="DataMessage"/>
	/// <para />
	/// Child messages: <see cref="Message"/>
	/// </summary>
	[NORRIRA.Decoder.Framework.MessageIdentification.Message(437)]
	[ParentMessage(181, typeof(DataMessage))]
	[DisplayName("NDIS Report")]
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")	]
	public partial class NdisReport : DataMessage
	{
		private IeIpAddressV4 optionalipAddressV4;
		
		private IeConnectionDuration optionalconnectionDuration;
		
		private IeRasBytesSent optionalrasBytesSent;
		
		private IeRasBytesReceived optionalrasBytesReceived;
		
		private IeRasCurrentThroughputUl optionalrasCurrentThroughputUl;
		
		private IeRasCurrentThroughputDl optionalrasCurrentThroughputDl;
		
		private IeDataConnectionType optionaldataConnectionType;
		
		protected NdisReport(MessageIdentity identity, NORRIRA.DataModel.Frame data): base(identity, data)
		{
		}

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(NdisReport));
		}
		
		protected static Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new NdisReport(identity, data);
		}

		public IeIpAddressV4 OptionalipAddressV4
		{
			get
			{
				return optionalipAddressV4;
			}
			internal set
			{
				optionalipAddressV4 = value;
			}
		}
		
		public IeConnectionDuration OptionalconnectionDuration
		{
			get
			{
				return optionalconnectionDuration;
			}
			internal set
			{
				optionalconnectionDuration = value;
			}
		}
		
		public IeRasBytesSent OptionalrasBytesSent
		{
			get
			{
				return optionalrasBytesSent;
			}
			internal set
			{
				optionalrasBytesSent = value;
			}
		}
		
		public IeRasBytesReceived OptionalrasBytesReceived
		{
			get
			{
				return optionalrasBytesReceived;
			}
			internal set
			{
				optionalrasBytesReceived = value;
			}
		}
		
		public IeRasCurrentThroughputUl OptionalrasCurrentThroughputUl
		{
			get
			{
				return optionalrasCurrentThroughputUl;
			}
			internal set
			{
				optionalrasCurrentThroughputUl = value;
			}
		}
		
		public IeRasCurrentThroughputDl OptionalrasCurrentThroughputDl
		{
			get
			{
				return optionalrasCurrentThroughputDl;
			}
			internal set
			{
				optionalrasCurrentThroughputDl = value;
			}
		}
		
		public IeDataConnectionType OptionaldataConnectionType
		{
			get
			{
				return optionaldataConnectionType;
			}
			internal set
			{
				optionaldataConnectionType = value;
			}
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			bool finished = false;
			while (!finished)
			{
				if ((OptionalipAddressV4 == null) && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 16)))
				{
					IeIpAddressV4 indipAddressV4 = new IeIpAddressV4();
					indipAddressV4.Decode(frame, cursor, context);
					OptionalipAddressV4 = indipAddressV4;
				}
				else if ((OptionalconnectionDuration == null) && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 17)))
				{
					IeConnectionDuration indconnectionDuration = new IeConnectionDuration();
					indconnectionDuration.Decode(frame, cursor, context);
					OptionalconnectionDuration = indconnectionDuration;
				}
				else if ((OptionalrasBytesSent == null) && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 18)))
				{
					IeRasBytesSent indrasBytesSent = new IeRasBytesSent();
					indrasBytesSent.Decode(frame, cursor, context);
					OptionalrasBytesSent = indrasBytesSent;
				}
				else if ((OptionalrasBytesReceived == null) && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 20)))
				{
					IeRasBytesReceived indrasBytesReceived = new IeRasBytesReceived();
					indrasBytesReceived.Decode(frame, cursor, context);
					OptionalrasBytesReceived = indrasBytesReceived;
				}
				else if ((OptionalrasCurrentThroughputUl == null) && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 19)))
				{
					IeRasCurrentThroughputUl indrasCurrentThroughputUl = new IeRasCurrentThroughputUl();
					indrasCurrentThroughputUl.Decode(frame, cursor, context);
					OptionalrasCurrentThroughputUl = indrasCurrentThroughputUl;
				}
				else if ((OptionalrasCurrentThroughputDl == null) && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 21)))
				{
					IeRasCurrentThroughputDl indrasCurrentThroughputDl = new IeRasCurrentThroughputDl();
					indrasCurrentThroughputDl.Decode(frame, cursor, context);
					OptionalrasCurrentThroughputDl = indrasCurrentThroughputDl;
				}
				else if ((OptionaldataConnectionType == null) && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1)))
				{
					IeDataConnectionType inddataConnectionType = new IeDataConnectionType();
					inddataConnectionType.Decode(frame, cursor, context);
					OptionaldataConnectionType = inddataConnectionType;
				}
				else
				{
					finished = true;
				}
			}
		}
	}
}
