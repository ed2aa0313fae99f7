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
	[Message((MessageIdentity)416)]
	[ParentMessage(160, typeof(DataMessage))]
	[DisplayName("RAS Report")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public partial class RasReport : DataMessage
	{
		#region Static identifier

		protected new static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(RasReport));
		}

		protected new static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new RasReport(identity, data);
		}

		/// <summary>Internal methor used to create a <see cref="T:NORRIRA.Decoder.Messages.Data.RasReport" /> instance.</summary>
		protected RasReport(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		#endregion

		private IeRasAlignmentErrors rasAlignmentErrors;
		private IeRasBufferOverrunErrors rasBufferOverrunErrors;
		private IeRasCompressionRatioIn rasCompressionRatioIn;
		private IeRasCompressionRatioOut rasCompressionRatioOut;
		private IeRasCrcErrors rasCrcErrors;
		private IeRasFramesReceived rasFramesReceived;
		private IeRasFramesSent rasFramesSent;
		private IeRasFramingErrors rasFramingErrors;
		private IeRasHardwareOverrunErrors rasHardwareOverrunErrors;
		private IeRasCurrentThroughputDl rasCurrentThroughputDl;
		private IeRasCurrentThroughputUl rasCurrentThroughputUl;
		private IeRasBytesSent rasBytesSent;
		private IeRasBytesReceived rasBytesReceived;
		private IeRasTimeoutErrors rasTimeoutErrors;
		private IeDataConnectionType dataConnectionType;
	
		public IeRasAlignmentErrors OptionalrasAlignmentErrors
		{
			get
			{
				return this.rasAlignmentErrors;
			}
			internal set
			{
				this.rasAlignmentErrors = value;
			}
		}
	
		public IeRasBufferOverrunErrors OptionalrasBufferOverrunErrors
		{
			get
			{
				return this.rasBufferOverrunErrors;
			}
			internal set
			{
				this.rasBufferOverrunErrors = value;
			}
		}
	
		public IeRasCompressionRatioIn OptionalrasCompressionRatioIn
		{
			get
			{
				return this.rasCompressionRatioIn;
			}
			internal set
			{
				this.rasCompressionRatioIn = value;
			}
		}
	
		public IeRasCompressionRatioOut OptionalrasCompressionRatioOut
		{
			get
			{
				return this.rasCompressionRatioOut;
			}
			internal set
			{
				this.rasCompressionRatioOut = value;
			}
		}
	
		public IeRasCrcErrors OptionalrasCrcErrors
		{
			get
			{
				return this.rasCrcErrors;
			}
			internal set
			{
				this.rasCrcErrors = value;
			}
		}
	
		public IeRasFramesReceived OptionalrasFramesReceived
		{
			get
			{
				return this.rasFramesReceived;
			}
			internal set
			{
				this.rasFramesReceived = value;
			}
		}
	
		public IeRasFramesSent OptionalrasFramesSent
		{
			get
			{
				return this.rasFramesSent;
			}
			internal set
			{
				this.rasFramesSent = value;
			}
		}
	
		public IeRasFramingErrors OptionalrasFramingErrors
		{
			get
			{
				return this.rasFramingErrors;
			}
			internal set
			{
				this.rasFramingErrors = value;
			}
		}
	
		public IeRasHardwareOverrunErrors OptionalrasHardwareOverrunErrors
		{
			get
			{
				return this.rasHardwareOverrunErrors;
			}
			internal set
			{
				this.rasHardwareOverrunErrors = value;
			}
		}
	
		public IeRasCurrentThroughputDl OptionalrasCurrentThroughputDl
		{
			get
			{
				return this.rasCurrentThroughputDl;
			}
			internal set
			{
				this.rasCurrentThroughputDl = value;
			}
		}
	
		public IeRasCurrentThroughputUl OptionalrasCurrentThroughputUl
		{
			get
			{
				return this.rasCurrentThroughputUl;
			}
			internal set
			{
				this.rasCurrentThroughputUl = value;
			}
		}
	
		public IeRasBytesSent OptionalrasBytesSent
		{
			get
			{
				return this.rasBytesSent;
			}
			internal set
			{
				this.rasBytesSent = value;
			}
		}
	
		public IeRasBytesReceived OptionalrasBytesReceived
		{
			get
			{
				return this.rasBytesReceived;
			}
			internal set
			{
				this.rasBytesReceived = value;
			}
		}
	
		public IeRasTimeoutErrors OptionalrasTimeoutErrors
		{
			get
			{
				return this.rasTimeoutErrors;
			}
			internal set
			{
				this.rasTimeoutErrors = value;
			}
		}
	
		public IeDataConnectionType OptionaldataConnectionType
		{
			get
			{
				return this.dataConnectionType;
			}
			internal set
			{
				this.dataConnectionType = value;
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
					this.OptionalrasAlignmentErrors == null &&
					DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 26)
				)
				{
					IeRasAlignmentErrors ie = new IeRasAlignmentErrors();
					ie.Decode(frame, cursor, context);
					this.OptionalrasAlignmentErrors = ie;
					continue;
				}
				if
				(
					this.OptionalrasBufferOverrunErrors == null &&
					DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 29)
				)
				{
					IeRasBufferOverrunErrors ie = new IeRasBufferOverrunErrors();
					ie.Decode(frame, cursor, context);
					this.OptionalrasBufferOverrunErrors = ie;
					continue;
				}
				if
				(
					this.OptionalrasCompressionRatioIn == null &&
					DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 30)
				)
				{
					IeRasCompressionRatioIn ie = new IeRasCompressionRatioIn();
					ie.Decode(frame, cursor, context);
					this.OptionalrasCompressionRatioIn = ie;
					continue;
				}
				if
				(
					this.OptionalrasCompressionRatioOut == null &&
					DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 31)
				)
				{
					IeRasCompressionRatioOut ie = new IeRasCompressionRatioOut();
					ie.Decode(frame, cursor, context);
					this.OptionalrasCompressionRatioOut = ie;
					continue;
				}
				if
				(
					this.OptionalrasCrcErrors == null &&
					DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 24)
				)
				{
					IeRasCrcErrors ie = new IeRasCrcErrors();
					ie.Decode(frame, cursor, context);
					this.OptionalrasCrcErrors = ie;
					continue;
				}
				if
				(
					this.OptionalrasFramesReceived == null &&
					DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 23)
				)
				{
					IeRasFramesReceived ie = new IeRasFramesReceived();
					ie.Decode(frame, cursor, context);
					this.OptionalrasFramesReceived = ie;
					continue;
				}
				if
				(
					this.OptionalrasFramesSent == null &&
					DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 22)
				)
				{
					IeRasFramesSent ie = new IeRasFramesSent();
					ie.Decode(frame, cursor, context);
					this.OptionalrasFramesSent = ie;
					continue;
				}
				if
				(
					this.OptionalrasFramingErrors == null &&
					DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 28)
				)
				{
					IeRasFramingErrors ie = new IeRasFramingErrors();
					ie.Decode(frame, cursor, context);
					this.OptionalrasFramingErrors = ie;
					continue;
				}
				if
				(
					this.OptionalrasHardwareOverrunErrors == null &&
					DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 27)
				)
				{
					IeRasHardwareOverrunErrors ie = new IeRasHardwareOverrunErrors();
					ie.Decode(frame, cursor, context);
					this.OptionalrasHardwareOverrunErrors = ie;
					continue;
				}
				if
				(
					this.OptionalrasCurrentThroughputDl == null &&
					DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 21)
				)
				{
					IeRasCurrentThroughputDl ie = new IeRasCurrentThroughputDl();
					ie.Decode(frame, cursor, context);
					this.OptionalrasCurrentThroughputDl = ie;
					continue;
				}
				if
				(
					this.OptionalrasCurrentThroughputUl == null &&
					DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 19)
				)
				{
					IeRasCurrentThroughputUl ie = new IeRasCurrentThroughputUl();
					ie.Decode(frame, cursor, context);
					this.OptionalrasCurrentThroughputUl = ie;
					continue;
				}
				if
				(
					this.OptionalrasBytesSent == null &&
					DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 18)
				)
				{
					IeRasBytesSent ie = new IeRasBytesSent();
					ie.Decode(frame, cursor, context);
					this.OptionalrasBytesSent = ie;
					continue;
				}
				if
				(
					this.OptionalrasBytesReceived == null &&
					DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 20)
				)
				{
					IeRasBytesReceived ie = new IeRasBytesReceived();
					ie.Decode(frame, cursor, context);
					this.OptionalrasBytesReceived = ie;
					continue;
				}
				if
				(
					this.OptionalrasTimeoutErrors == null &&
					DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 25)
				)
				{
					IeRasTimeoutErrors ie = new IeRasTimeoutErrors();
					ie.Decode(frame, cursor, context);
					this.OptionalrasTimeoutErrors = ie;
					continue;
				}
				if
				(
					this.OptionaldataConnectionType == null &&
					DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1)
				)
				{
					IeDataConnectionType ie = new IeDataConnectionType();
					ie.Decode(frame, cursor, context);
					this.OptionaldataConnectionType = ie;
					continue;
				}
				Unknown = true;
			}
		}
	}
}
