using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// This class holds decoded CSR Request Accept information
	/// </summary>
	[global::System.Serializable]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(global::NORRIRA.IdentityRepository.MessageIdentity.RequestAccept)]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[] {0x00, 0x81}, typeof(global::NORRIRA.Decoder.Messages.L3.GaLlCsrMessage))]
	[Obfuscation(Feature="renaming", Exclude=true)]
	[DisplayName("CSR Request Accept")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class RequestAccept : global::NORRIRA.Decoder.Messages.L3.GaLlCsrMessage
	{
		protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(RequestAccept));
		}

		protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
		{
			return new RequestAccept(identity, data);
		}

		protected RequestAccept(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
			: base(identity, data)
		{
		}

		protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}

	/// <summary>
	/// This class holds decoded CSR Paging Response information
	/// </summary>
	[global::System.Serializable]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(global::NORRIRA.IdentityRepository.MessageIdentity.PagingResponse2)]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[] {0x00, 0x61}, typeof(global::NORRIRA.Decoder.Messages.L3.GaLlCsrMessage))]
	[Obfuscation(Feature="renaming", Exclude=true)]
	[DisplayName("CSR Paging Response")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class PagingResponse2 : global::NORRIRA.Decoder.Messages.L3.GaLlCsrMessage
	{
		protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(PagingResponse2));
		}

		protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
		{
			return new PagingResponse2(identity, data);
		}

		protected PagingResponse2(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
			: base(identity, data)
		{
		}

		/// <summary>
		/// Optional IEI: Number
		/// </summary>
		public IeGatCipheringKeySequenceNumber Optionalnumber { get; internal set; }

		/// <summary>
		/// Optional IEI: ClassMark
		/// </summary>
		public IeMobileStationClassmark2 OptionalclassMark { get; internal set; }

		/// <summary>
		/// Optional IEI: Id
		/// </summary>
		public IeMobileIdentity Optionalid { get; internal set; }

		/// <summary>
		/// Optional IEI: Cause
		/// </summary>
		public IeGatEstablishmentCause Optionalcause { get; internal set; }

		protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			bool done;

			do
			{
				IeGatCipheringKeySequenceNumber inumber;
				IeMobileStationClassmark2 iclassMark;
				IeMobileIdentity iid;
				IeGatEstablishmentCause icause;

				done = true;

				if (Optionalnumber == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 48U))
				{
					inumber = new IeGatCipheringKeySequenceNumber();
					inumber.Decode(frame, cursor, context);
					Optionalnumber = inumber;
					done = false;
				}
				else if (OptionalclassMark == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 28U))
				{
					iclassMark = new IeMobileStationClassmark2();
					iclassMark.Decode(frame, cursor, context);
					OptionalclassMark = iclassMark;
					done = false;
				}
				else if (Optionalid == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1U))
				{
					iid = new IeMobileIdentity();
					iid.Decode(frame, cursor, context);
					Optionalid = iid;
					done = false;
				}
				else if (Optionalcause == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 50U))
				{
					icause = new IeGatEstablishmentCause();
					icause.Decode(frame, cursor, context);
					Optionalcause = icause;
					done = false;
				}
			}
			while (!done);
		}
	}

	/// <summary>
	/// This class holds decoded CSR Channel Mode Modify information
	/// </summary>
	[global::System.Serializable]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(global::NORRIRA.IdentityRepository.MessageIdentity.ChannelModeModify2)]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[] {0x00, 0x34}, typeof(global::NORRIRA.Decoder.Messages.L3.GaLlCsrMessage))]
	[Obfuscation(Feature="renaming", Exclude=true)]
	[DisplayName("CSR Channel Mode Modify")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class ChannelModeModify2 : global::NORRIRA.Decoder.Messages.L3.GaLlCsrMessage
	{
		protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(ChannelModeModify2));
		}

		protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
		{
			return new ChannelModeModify2(identity, data);
		}

		protected ChannelModeModify2(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
			: base(identity, data)
		{
		}

		/// <summary>
		/// Optional IEI: Mode
		/// </summary>
		public IeGatChannelMode OptionalMode { get; internal set; }

		/// <summary>
		/// Optional IEI: Configuration1
		/// </summary>
		public IeGatMultiRateConfiguration OptionalConfiguration1 { get; internal set; }

		/// <summary>
		/// Optional IEI: Configuration2
		/// </summary>
		public IeRtpRedundancyConfiguration OptionalConfiguration2 { get; internal set; }

		/// <summary>
		/// Optional IEI: Sample
		/// </summary>
		public IeSampleSize OptionalSample { get; internal set; }

		/// <summary>
		/// Optional IEI: AdrIp
		/// </summary>
		public IeDefaultGANCIPaddress OptionalAdrIp { get; internal set; }

		/// <summary>
		/// Optional IEI: RtpUdpPort
		/// </summary>
		public IeRtpUdpPort OptionalRtpUdpPort { get; internal set; }

		/// <summary>
		/// Optional IEI: RtcpUdpPort
		/// </summary>
		public IeRtcpUdpPort OptionalRtcpUdpPort { get; internal set; }

		protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			bool done;

			do
			{
				IeGatChannelMode iMode;
				IeGatMultiRateConfiguration iConfiguration1;
				IeRtpRedundancyConfiguration iConfiguration2;
				IeSampleSize iSample;
				IeDefaultGANCIPaddress iAdrIp;
				IeRtpUdpPort iRtpUdpPort;
				IeRtcpUdpPort iRtcpUdpPort;

				done = true;

				if (OptionalMode == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 27U))
				{
					iMode = new IeGatChannelMode();
					iMode.Decode(frame, cursor, context);
					OptionalMode = iMode;
					done = false;
				}
				else if (OptionalConfiguration1 == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 55U))
				{
					iConfiguration1 = new IeGatMultiRateConfiguration();
					iConfiguration1.Decode(frame, cursor, context);
					OptionalConfiguration1 = iConfiguration1;
					done = false;
				}
				else if (OptionalConfiguration2 == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 63U))
				{
					iConfiguration2 = new IeRtpRedundancyConfiguration();
					iConfiguration2.Decode(frame, cursor, context);
					OptionalConfiguration2 = iConfiguration2;
					done = false;
				}
				else if (OptionalSample == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 53U))
				{
					iSample = new IeSampleSize();
					iSample.Decode(frame, cursor, context);
					OptionalSample = iSample;
					done = false;
				}
				else if (OptionalAdrIp == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 97U))
				{
					iAdrIp = new IeDefaultGANCIPaddress();
					iAdrIp.Decode(frame, cursor, context);
					OptionalAdrIp = iAdrIp;
					done = false;
				}
				else if (OptionalRtpUdpPort == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 104U))
				{
					iRtpUdpPort = new IeRtpUdpPort();
					iRtpUdpPort.Decode(frame, cursor, context);
					OptionalRtpUdpPort = iRtpUdpPort;
					done = false;
				}
				else if (OptionalRtcpUdpPort == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 105U))
				{
					iRtcpUdpPort = new IeRtcpUdpPort();
					iRtcpUdpPort.Decode(frame, cursor, context);
					OptionalRtcpUdpPort = iRtcpUdpPort;
					done = false;
				}
			}
			while (!done);
		}
	}

	/// <summary>
	/// This class holds decoded CSR Release Complete information
	/// </summary>
	[global::System.Serializable]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(global::NORRIRA.IdentityRepository.MessageIdentity.ReleaseCompleteCsr)]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[] {0x00, 0x41}, typeof(global::NORRIRA.Decoder.Messages.L3.GaLlCsrMessage))]
	[Obfuscation(Feature="renaming", Exclude=true)]
	[DisplayName("CSR Release Complete")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class ReleaseCompleteCsr : global::NORRIRA.Decoder.Messages.L3.GaLlCsrMessage
	{
		protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(ReleaseCompleteCsr));
		}

		protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
		{
			return new ReleaseCompleteCsr(identity, data);
		}

		protected ReleaseCompleteCsr(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
			: base(identity, data)
		{
		}

		protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}

	/// <summary>
	/// This class holds decoded PSR Handover Failure information
	/// </summary>
	[global::System.Serializable]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(global::NORRIRA.IdentityRepository.MessageIdentity.GaPsrHandoverFailure)]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[] {0x02, 0x00, 0x12}, typeof(global::NORRIRA.Decoder.Messages.L3.GaLlPsrMessage))]
	[Obfuscation(Feature="renaming", Exclude=true)]
	[DisplayName("PSR Handover Failure")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class GaPsrHandoverFailure : global::NORRIRA.Decoder.Messages.L3.GaLlPsrMessage
	{
		protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(GaPsrHandoverFailure));
		}

		protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
		{
			return new GaPsrHandoverFailure(identity, data);
		}

		protected GaPsrHandoverFailure(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
			: base(identity, data)
		{
		}

		/// <summary>
		/// Optional IEI: Status
		/// </summary>
		public IeGAPSRTCActivationStatus Optionalstatus { get; internal set; }

		protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			bool done;

			do
			{
				IeGAPSRTCActivationStatus istatus;

				done = true;

				if (Optionalstatus == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 39U))
				{
					istatus = new IeGAPSRTCActivationStatus();
					istatus.Decode(frame, cursor, context);
					Optionalstatus = istatus;
					done = false;
				}
			}
			while (!done);
		}
	}

	/// <summary>
	/// This class holds decoded CSR Request information
	/// </summary>
	[global::System.Serializable]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(global::NORRIRA.IdentityRepository.MessageIdentity.Request)]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[] {0x00, 0x80}, typeof(global::NORRIRA.Decoder.Messages.L3.GaLlCsrMessage))]
	[Obfuscation(Feature="renaming", Exclude=true)]
	[DisplayName("CSR Request")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class Request : global::NORRIRA.Decoder.Messages.L3.GaLlCsrMessage
	{
		protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(Request));
		}

		protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
		{
			return new Request(identity, data);
		}

		protected Request(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
			: base(identity, data)
		{
		}

		/// <summary>
		/// Optional IEI: Cause
		/// </summary>
		public IeGatEstablishmentCause Optionalcause { get; internal set; }

		protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			bool done;

			do
			{
				IeGatEstablishmentCause icause;

				done = true;

				if (Optionalcause == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 50U))
				{
					icause = new IeGatEstablishmentCause();
					icause.Decode(frame, cursor, context);
					Optionalcause = icause;
					done = false;
				}
			}
			while (!done);
		}
	}

	/// <summary>
	/// This class holds decoded CSR Request Reject information
	/// </summary>
	[global::System.Serializable]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(global::NORRIRA.IdentityRepository.MessageIdentity.RequestReject)]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[] {0x00, 0x82}, typeof(global::NORRIRA.Decoder.Messages.L3.GaLlCsrMessage))]
	[Obfuscation(Feature="renaming", Exclude=true)]
	[DisplayName("CSR Request Reject")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class RequestReject : global::NORRIRA.Decoder.Messages.L3.GaLlCsrMessage
	{
		protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(RequestReject));
		}

		protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
		{
			return new RequestReject(identity, data);
		}

		protected RequestReject(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
			: base(identity, data)
		{
		}

		/// <summary>
		/// Optional IEI: Cause
		/// </summary>
		public IeRRCause Optionalcause { get; internal set; }

		protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			bool done;

			do
			{
				IeRRCause icause;

				done = true;

				if (Optionalcause == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 29U))
				{
					icause = new IeRRCause();
					icause.Decode(frame, cursor, context);
					Optionalcause = icause;
					done = false;
				}
			}
			while (!done);
		}
	}

	/// <summary>
	/// This class holds decoded CSR Handover Command information
	/// </summary>
	[global::System.Serializable]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(global::NORRIRA.IdentityRepository.MessageIdentity.HandoverCommand2)]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[] {0x00, 0x54}, typeof(global::NORRIRA.Decoder.Messages.L3.GaLlCsrMessage))]
	[Obfuscation(Feature="renaming", Exclude=true)]
	[DisplayName("CSR Handover Command")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class HandoverCommand2 : global::NORRIRA.Decoder.Messages.L3.GaLlCsrMessage
	{
		protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(HandoverCommand2));
		}

		protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
		{
			return new HandoverCommand2(identity, data);
		}

		protected HandoverCommand2(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
			: base(identity, data)
		{
		}

		/// <summary>
		/// Optional IEI: Command
		/// </summary>
		public IeHandoverFromGANCommand Optionalcommand { get; internal set; }

		protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			bool done;

			do
			{
				IeHandoverFromGANCommand icommand;

				done = true;

				if (Optionalcommand == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 32U))
				{
					icommand = new IeHandoverFromGANCommand();
					icommand.Decode(frame, cursor, context);
					Optionalcommand = icommand;
					done = false;
				}
			}
			while (!done);
		}
	}

	/// <summary>
	/// This class holds decoded RC Deregister information
	/// </summary>
	[global::System.Serializable]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(global::NORRIRA.IdentityRepository.MessageIdentity.Deregister)]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[] {0x00, 0x14}, typeof(global::NORRIRA.Decoder.Messages.L3.GaLlRcMessage))]
	[Obfuscation(Feature="renaming", Exclude=true)]
	[DisplayName("RC Deregister")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class Deregister : global::NORRIRA.Decoder.Messages.L3.GaLlRcMessage
	{
		protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(Deregister));
		}

		protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
		{
			return new Deregister(identity, data);
		}

		protected Deregister(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
			: base(identity, data)
		{
		}

		/// <summary>
		/// Optional IEI: RejectCause
		/// </summary>
		public IeRegisterRejectCause OptionalrejectCause { get; internal set; }

		/// <summary>
		/// Optional IEI: Indicator
		/// </summary>
		public IeLocationBlackListIndicator Optionalindicator { get; internal set; }

		/// <summary>
		/// Optional IEI: Lai
		/// </summary>
		public IeGatLocationAreaIdentification Optionallai { get; internal set; }

		/// <summary>
		/// Optional IEI: ValueTU3907Timer
		/// </summary>
		public IeTU3907Timer OptionalvalueTU3907Timer { get; internal set; }

		protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			bool done;

			do
			{
				IeRegisterRejectCause irejectCause;
				IeLocationBlackListIndicator iindicator;
				IeGatLocationAreaIdentification ilai;
				IeTU3907Timer ivalueTU3907Timer;

				done = true;

				if (OptionalrejectCause == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 21U))
				{
					irejectCause = new IeRegisterRejectCause();
					irejectCause.Decode(frame, cursor, context);
					OptionalrejectCause = irejectCause;
					done = false;
				}
				else if (Optionalindicator == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 58U))
				{
					iindicator = new IeLocationBlackListIndicator();
					iindicator.Decode(frame, cursor, context);
					Optionalindicator = iindicator;
					done = false;
				}
				else if (Optionallai == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 5U))
				{
					ilai = new IeGatLocationAreaIdentification();
					ilai.Decode(frame, cursor, context);
					Optionallai = ilai;
					done = false;
				}
				else if (OptionalvalueTU3907Timer == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 16U))
				{
					ivalueTU3907Timer = new IeTU3907Timer();
					ivalueTU3907Timer.Decode(frame, cursor, context);
					OptionalvalueTU3907Timer = ivalueTU3907Timer;
					done = false;
				}
			}
			while (!done);
		}
	}

	/// <summary>
	/// This class holds decoded PSR PS Page information
	/// </summary>
	[global::System.Serializable]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(global::NORRIRA.IdentityRepository.MessageIdentity.GaPsrPsPage)]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[] {0x02, 0x00, 0x03}, typeof(global::NORRIRA.Decoder.Messages.L3.GaLlPsrMessage))]
	[Obfuscation(Feature="renaming", Exclude=true)]
	[DisplayName("PSR PS Page")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class GaPsrPsPage : global::NORRIRA.Decoder.Messages.L3.GaLlPsrMessage
	{
		protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(GaPsrPsPage));
		}

		protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
		{
			return new GaPsrPsPage(identity, data);
		}

		protected GaPsrPsPage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
			: base(identity, data)
		{
		}

		/// <summary>
		/// Optional IEI: Id
		/// </summary>
		public IeMobileIdentity Optionalid { get; internal set; }

		protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			bool done;

			do
			{
				IeMobileIdentity iid;

				done = true;

				if (Optionalid == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1U))
				{
					iid = new IeMobileIdentity();
					iid.Decode(frame, cursor, context);
					Optionalid = iid;
					done = false;
				}
			}
			while (!done);
		}
	}

	/// <summary>
	/// This class holds decoded RC Discovery Accept information
	/// </summary>
	[global::System.Serializable]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(global::NORRIRA.IdentityRepository.MessageIdentity.DiscoveryAccept)]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[] {0x00, 0x02}, typeof(global::NORRIRA.Decoder.Messages.L3.GaLlRcMessage))]
	[Obfuscation(Feature="renaming", Exclude=true)]
	[DisplayName("RC Discovery Accept")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class DiscoveryAccept : global::NORRIRA.Decoder.Messages.L3.GaLlRcMessage
	{
		protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(DiscoveryAccept));
		}

		protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
		{
			return new DiscoveryAccept(identity, data);
		}

		protected DiscoveryAccept(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
			: base(identity, data)
		{
		}

		/// <summary>
		/// Optional IEI: DefaultGANCSEGWIPaddress
		/// </summary>
		public IeDefaultGANCSEGWIPaddress Optionaladr { get; internal set; }

		/// <summary>
		/// Optional IEI: DefaultGANCSEGWFQDN
		/// </summary>
		public IeDefaultGANCSEGWFQDN OptionalseqwFqdn { get; internal set; }

		/// <summary>
		/// Optional IEI: DefaultGANCIPaddress
		/// </summary>
		public IeDefaultGANCIPaddress OptionaladrGanc { get; internal set; }

		/// <summary>
		/// Optional IEI: DefaultGANCFQDN
		/// </summary>
		public IeDefaultGANCFQDN OptionalgancFqnd { get; internal set; }

		/// <summary>
		/// Optional IEI: GANCTcpPortNumber
		/// </summary>
		public IeGANCTcpPortNumber OptionalgancPort { get; internal set; }

		protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			bool done;

			do
			{
				IeDefaultGANCSEGWIPaddress iadr;
				IeDefaultGANCSEGWFQDN iseqwFqdn;
				IeDefaultGANCIPaddress iadrGanc;
				IeDefaultGANCFQDN igancFqnd;
				IeGANCTcpPortNumber igancPort;

				done = true;

				if (Optionaladr == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 9U))
				{
					iadr = new IeDefaultGANCSEGWIPaddress();
					iadr.Decode(frame, cursor, context);
					Optionaladr = iadr;
					done = false;
				}
				else if (OptionalseqwFqdn == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 10U))
				{
					iseqwFqdn = new IeDefaultGANCSEGWFQDN();
					iseqwFqdn.Decode(frame, cursor, context);
					OptionalseqwFqdn = iseqwFqdn;
					done = false;
				}
				else if (OptionaladrGanc == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 97U))
				{
					iadrGanc = new IeDefaultGANCIPaddress();
					iadrGanc.Decode(frame, cursor, context);
					OptionaladrGanc = iadrGanc;
					done = false;
				}
				else if (OptionalgancFqnd == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 98U))
				{
					igancFqnd = new IeDefaultGANCFQDN();
					igancFqnd.Decode(frame, cursor, context);
					OptionalgancFqnd = igancFqnd;
					done = false;
				}
				else if (OptionalgancPort == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 103U))
				{
					igancPort = new IeGANCTcpPortNumber();
					igancPort.Decode(frame, cursor, context);
					OptionalgancPort = igancPort;
					done = false;
				}
			}
			while (!done);
		}
	}

	/// <summary>
	/// This class holds decoded CSR Clear Request information
	/// </summary>
	[global::System.Serializable]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(global::NORRIRA.IdentityRepository.MessageIdentity.ClearRequest)]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[] {0x00, 0x42}, typeof(global::NORRIRA.Decoder.Messages.L3.GaLlCsrMessage))]
	[Obfuscation(Feature="renaming", Exclude=true)]
	[DisplayName("CSR Clear Request")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class ClearRequest : global::NORRIRA.Decoder.Messages.L3.GaLlCsrMessage
	{
		protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(ClearRequest));
		}

		protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
		{
			return new ClearRequest(identity, data);
		}

		protected ClearRequest(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
			: base(identity, data)
		{
		}

		/// <summary>
		/// Optional IEI: Cause
		/// </summary>
		public IeRRCause Optionalcause { get; internal set; }

		protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			bool done;

			do
			{
				IeRRCause icause;

				done = true;

				if (Optionalcause == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 29U))
				{
					icause = new IeRRCause();
					icause.Decode(frame, cursor, context);
					Optionalcause = icause;
					done = false;
				}
			}
			while (!done);
		}
	}
}
