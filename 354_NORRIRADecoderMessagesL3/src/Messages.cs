using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Text;
using System.Xml.Serialization;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
    [ParentMessage(new byte[] { 0x00, 0x30 }, typeof(NORRIRA.Decoder.Messages.L3.GaLlCsrMessage))]
	[Message(MessageIdentity.CSR_ACTIVATE_CHANNEL)]
    [DisplayName("CSR Activate Channel")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Feature = "renaming", Exclude=true)]
	public class ActivateChannel:GaLlCsrMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(ActivateChannel));
		}
		protected static Message CreateMessage(MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
		{
			return new ActivateChannel(identity, data);
		}
		protected ActivateChannel(MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data)
		{
		}
		
		
		public IeGatChannelMode Optionalmode
		{
			get; internal set;
		}
		
		public IeSampleSize Optionalsample
		{
			get; internal set;
		}
		
		public IeDefaultGANCIPaddress OptionaladrIp
		{
			get; internal set;
		}
		
		public IeRtpUdpPort OptionalrtpUdpPort
		{
			get; internal set;
		}
		
		public IePayloadType Optionaltype
		{
			get; internal set;
		}
		
		public IeGatMultiRateConfiguration Optionalconfiguration1
		{
			get; internal set;
		}
		
		public IeRtpRedundancyConfiguration Optionalconfiguration2
		{
			get; internal set;
		}
		
		public IeRtcpUdpPort OptionalrtcpUdpPort
		{
			get; internal set;
		}

		protected internal override void DecodeMessage(DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			bool endOfMessage = false;
			while (!endOfMessage)
			{
				if (Optionalmode == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 27))
				{
					var ie = new IeGatChannelMode();
					ie.Decode(frame, cursor, context);
					Optionalmode = ie;
				}
				else if (Optionalsample == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 53))
				{
					var ie = new IeSampleSize();
					ie.Decode(frame, cursor, context);
					Optionalsample = ie;
				}
				else if (OptionaladrIp == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 97))
				{
					var ie = new IeDefaultGANCIPaddress();
					ie.Decode(frame, cursor, context);
					OptionaladrIp = ie;
				}
				else if (OptionalrtpUdpPort == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 104))
				{
					var ie = new IeRtpUdpPort();
					ie.Decode(frame, cursor, context);
					OptionalrtpUdpPort = ie;
				}
				else if (Optionaltype == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 54))
				{
					var ie = new IePayloadType();
					ie.Decode(frame, cursor, context);
					Optionaltype = ie;
				}
				else if (Optionalconfiguration1 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 55))
				{
					var ie = new IeGatMultiRateConfiguration();
					ie.Decode(frame, cursor, context);
					Optionalconfiguration1 = ie;
				}
				else if (Optionalconfiguration2 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 63))
				{
					var ie = new IeRtpRedundancyConfiguration();
					ie.Decode(frame, cursor, context);
					Optionalconfiguration2 = ie;
				}
				else if (OptionalrtcpUdpPort == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 105))
				{
					var ie = new IeRtcpUdpPort();
					ie.Decode(frame, cursor, context);
					OptionalrtcpUdpPort = ie;
				}
				else
				{
					endOfMessage = true;
				}
			}
		}
	}
	[global::System.Serializable]
    [ParentMessage(new byte[] { 0x00, 0x33 }, typeof(NORRIRA.Decoder.Messages.L3.GaLlCsrMessage))]
	[Message(MessageIdentity.CSR_ACTIVATE_CHANNEL_FAILURE)]
    [DisplayName("CSR Activate Channel Failure")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Feature = "renaming", Exclude=true)]
	public class ActivateChannelFailure:GaLlCsrMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(ActivateChannelFailure));
		}
		protected static Message CreateMessage(MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
		{
			return new ActivateChannelFailure(identity, data);
		}
		protected ActivateChannelFailure(MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data)
		{
		}
		
		
		public IeRRCause Optionalcause
		{
			get; internal set;
		}

		protected internal override void DecodeMessage(DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			bool endOfMessage = false;
			while (!endOfMessage)
			{
				if (Optionalcause == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 29))
				{
					var ie = new IeRRCause();
					ie.Decode(frame, cursor, context);
					Optionalcause = ie;
				}
				else
				{
					endOfMessage = true;
				}
			}
		}
	}
	[global::System.Serializable]
    [ParentMessage(new byte[] { 0x00, 0x55 }, typeof(NORRIRA.Decoder.Messages.L3.GaLlCsrMessage))]
	[Message(MessageIdentity.CSR_HANDOVER_FAILURE)]
    [DisplayName("CSR Handover Failure")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Feature = "renaming", Exclude=true)]
	public class HandoverFailure2:GaLlCsrMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(HandoverFailure2));
		}
		protected static Message CreateMessage(MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
		{
			return new HandoverFailure2(identity, data);
		}
		protected HandoverFailure2(MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data)
		{
		}
		
		
		public IeRRCause Optionalcause
		{
			get; internal set;
		}

		protected internal override void DecodeMessage(DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			bool endOfMessage = false;
			while (!endOfMessage)
			{
				if (Optionalcause == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 29))
				{
					var ie = new IeRRCause();
					ie.Decode(frame, cursor, context);
					Optionalcause = ie;
				}
				else
				{
					endOfMessage = true;
				}
			}
		}
	}
	[global::System.Serializable]
    [ParentMessage(new byte[] { 0x00, 0x11 }, typeof(NORRIRA.Decoder.Messages.L3.GaLlRcMessage))]
	[Message(MessageIdentity.RC_REGISTER_ACCEPT)]
    [DisplayName("RC Register Accept")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Feature = "renaming", Exclude=true)]
	public class RegisterAccept:GaLlRcMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(RegisterAccept));
		}
		protected static Message CreateMessage(MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
		{
			return new RegisterAccept(identity, data);
		}
		protected RegisterAccept(MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data)
		{
		}
		
		
		public IeGERANCellIdentity OptionalgeranCellId
		{
			get; internal set;
		}
		
		public IeGatLocationAreaIdentification Optionallai
		{
			get; internal set;
		}
		
		public IeGANControlChannelDescription Optionaldescr
		{
			get; internal set;
		}
		
		public IeTU3910Timer OptionalvalueTU3910Timer
		{
			get; internal set;
		}
		
		public IeTU3906Timer OptionalvalueTU3906Timer
		{
			get; internal set;
		}
		
		public IeGanBand Optionalband
		{
			get; internal set;
		}
		
		public IeTU3920Timer OptionalvalueTU3920Timer
		{
			get; internal set;
		}
		
		public IeGANCCellDescription Optionaldescription
		{
			get; internal set;
		}
		
		public IeTU4001Timer OptionalvalueTU4001Timer
		{
			get; internal set;
		}
		
		public IeTU4003Timer OptionalvalueTU4003Timer
		{
			get; internal set;
		}
		
		public IeLocationStatus Optionalstatus
		{
			get; internal set;
		}
		
		public IeGANServiceZoneInformation OptionalzoneInfo
		{
			get; internal set;
		}
		
		public IeServingGANCTableIndicator Optionalindicator
		{
			get; internal set;
		}
		
		public IeTU4004Timer OptionalvalueTU4004Timer
		{
			get; internal set;
		}

		protected internal override void DecodeMessage(DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			bool endOfMessage = false;
			while (!endOfMessage)
			{
				if (OptionalgeranCellId == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 4))
				{
					var ie = new IeGERANCellIdentity();
					ie.Decode(frame, cursor, context);
					OptionalgeranCellId = ie;
				}
				else if (Optionallai == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 5))
				{
					var ie = new IeGatLocationAreaIdentification();
					ie.Decode(frame, cursor, context);
					Optionallai = ie;
				}
				else if (Optionaldescr == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 14))
				{
					var ie = new IeGANControlChannelDescription();
					ie.Decode(frame, cursor, context);
					Optionaldescr = ie;
				}
				else if (OptionalvalueTU3910Timer == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 23))
				{
					var ie = new IeTU3910Timer();
					ie.Decode(frame, cursor, context);
					OptionalvalueTU3910Timer = ie;
				}
				else if (OptionalvalueTU3906Timer == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 22))
				{
					var ie = new IeTU3906Timer();
					ie.Decode(frame, cursor, context);
					OptionalvalueTU3906Timer = ie;
				}
				else if (Optionalband == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 19))
				{
					var ie = new IeGanBand();
					ie.Decode(frame, cursor, context);
					Optionalband = ie;
				}
				else if (OptionalvalueTU3920Timer == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 37))
				{
					var ie = new IeTU3920Timer();
					ie.Decode(frame, cursor, context);
					OptionalvalueTU3920Timer = ie;
				}
				else if (Optionaldescription == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 13))
				{
					var ie = new IeGANCCellDescription();
					ie.Decode(frame, cursor, context);
					Optionaldescription = ie;
				}
				else if (OptionalvalueTU4001Timer == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 43))
				{
					var ie = new IeTU4001Timer();
					ie.Decode(frame, cursor, context);
					OptionalvalueTU4001Timer = ie;
				}
				else if (OptionalvalueTU4003Timer == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 60))
				{
					var ie = new IeTU4003Timer();
					ie.Decode(frame, cursor, context);
					OptionalvalueTU4003Timer = ie;
				}
				else if (Optionalstatus == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 44))
				{
					var ie = new IeLocationStatus();
					ie.Decode(frame, cursor, context);
					Optionalstatus = ie;
				}
				else if (OptionalzoneInfo == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 62))
				{
					var ie = new IeGANServiceZoneInformation();
					ie.Decode(frame, cursor, context);
					OptionalzoneInfo = ie;
				}
				else if (Optionalindicator == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 67))
				{
					var ie = new IeServingGANCTableIndicator();
					ie.Decode(frame, cursor, context);
					Optionalindicator = ie;
				}
				else if (OptionalvalueTU4004Timer == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 112))
				{
					var ie = new IeTU4004Timer();
					ie.Decode(frame, cursor, context);
					OptionalvalueTU4004Timer = ie;
				}
				else
				{
					endOfMessage = true;
				}
			}
		}
	}
	[global::System.Serializable]
    [ParentMessage(new byte[] { 0x00, 0x21 }, typeof(NORRIRA.Decoder.Messages.L3.GaLlCsrMessage))]
	[Message(MessageIdentity.CSR_CIPHERING_MODE_COMPLETE)]
    [DisplayName("CSR Ciphering Mode Complete")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Feature = "renaming", Exclude=true)]
	public class CipheringModeComplete2:GaLlCsrMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(CipheringModeComplete2));
		}
		protected static Message CreateMessage(MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
		{
			return new CipheringModeComplete2(identity, data);
		}
		protected CipheringModeComplete2(MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data)
		{
		}
		
		
		public IeGatMessageAuthenticationCode Optionalcode
		{
			get; internal set;
		}
		
		public IeMobileIdentity Optionalid
		{
			get; internal set;
		}

		protected internal override void DecodeMessage(DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			bool endOfMessage = false;
			while (!endOfMessage)
			{
				if (Optionalcode == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 47))
				{
					var ie = new IeGatMessageAuthenticationCode();
					ie.Decode(frame, cursor, context);
					Optionalcode = ie;
				}
				else if (Optionalid == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1))
				{
					var ie = new IeMobileIdentity();
					ie.Decode(frame, cursor, context);
					Optionalid = ie;
				}
				else
				{
					endOfMessage = true;
				}
			}
		}
	}
	[global::System.Serializable]
    [ParentMessage(new byte[] { 0x00, 0x70 }, typeof(NORRIRA.Decoder.Messages.L3.GaLlCsrMessage))]
	[Message(MessageIdentity.CSR_UPLINK_DIRECT_TRANSFER)]
    [DisplayName("CSR Uplink Direct Transfer")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Feature = "renaming", Exclude=true)]
	public class UplinkDirectTransfer2:GaLlCsrMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(UplinkDirectTransfer2));
		}
		protected static Message CreateMessage(MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
		{
			return new UplinkDirectTransfer2(identity, data);
		}
		protected UplinkDirectTransfer2(MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data)
		{
		}
		
		
		public IeGatL3Message Optionalmsg
		{
			get; internal set;
		}
		
		public IeGatSapiId Optionalid
		{
			get; internal set;
		}

		protected internal override void DecodeMessage(DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			bool endOfMessage = false;
			while (!endOfMessage)
			{
				if (Optionalmsg == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 26))
				{
					var ie = new IeGatL3Message();
					ie.Decode(frame, cursor, context);
					Optionalmsg = ie;
				}
				else if (Optionalid == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 49))
				{
					var ie = new IeGatSapiId();
					ie.Decode(frame, cursor, context);
					Optionalid = ie;
				}
				else
				{
					endOfMessage = true;
				}
			}
		}
	}
	[global::System.Serializable]
    [ParentMessage(new byte[] { 0x00, 0x52 }, typeof(NORRIRA.Decoder.Messages.L3.GaLlCsrMessage))]
	[Message(MessageIdentity.CSR_UPLINK_QUALITY_INDICATION)]
    [DisplayName("CSR Uplink Quality Indication")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Feature = "renaming", Exclude=true)]
	public class UplinkQualityIndication:GaLlCsrMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(UplinkQualityIndication));
		}
		protected static Message CreateMessage(MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
		{
			return new UplinkQualityIndication(identity, data);
		}
		protected UplinkQualityIndication(MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data)
		{
		}
		
		
		public IeUlQualityIndication Optionalindication
		{
			get; internal set;
		}

		protected internal override void DecodeMessage(DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			bool endOfMessage = false;
			while (!endOfMessage)
			{
				if (Optionalindication == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 33))
				{
					var ie = new IeUlQualityIndication();
					ie.Decode(frame, cursor, context);
					Optionalindication = ie;
				}
				else
				{
					endOfMessage = true;
				}
			}
		}
	}
	[global::System.Serializable]
    [ParentMessage(new byte[] { 0x00, 0x75 }, typeof(NORRIRA.Decoder.Messages.L3.GaLlCsrMessage))]
	[Message(MessageIdentity.CSR_CLASSMARK_ENQUIRY)]
    [DisplayName("CSR Classmark Enquiry")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Feature = "renaming", Exclude=true)]
	public class ClassmarkEnquiry2:GaLlCsrMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(ClassmarkEnquiry2));
		}
		protected static Message CreateMessage(MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
		{
			return new ClassmarkEnquiry2(identity, data);
		}
		protected ClassmarkEnquiry2(MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data)
		{
		}
		
		
		public IeClassmarkEnquiryMask Optionalmask
		{
			get; internal set;
		}

		protected internal override void DecodeMessage(DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			bool endOfMessage = false;
			while (!endOfMessage)
			{
				if (Optionalmask == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 65))
				{
					var ie = new IeClassmarkEnquiryMask();
					ie.Decode(frame, cursor, context);
					Optionalmask = ie;
				}
				else
				{
					endOfMessage = true;
				}
			}
		}
	}
	[System.Serializable]
    [ParentMessage(new byte[] { 0x02, 0x00, 0x08 }, typeof(NORRIRA.Decoder.Messages.L3.GaLlPsrMessage))]
    [Message(MessageIdentity.PSR_ACTIVATE_UTC_REQ)]
    [DisplayName("PSR Activate UTC Req")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude=true)]
    public class GaPsrActivateUtcReq : GaLlPsrMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, 
            global::NORRIRA.DataModel.Frame data,  MessageIdentificationContext context) { return InternalCreateMessage(manager, data, typeof(GaPsrActivateUtcReq)); }
        protected static Message CreateMessage(MessageIdentity identity, global::NORRIRA.DataModel.Frame data) { return new GaPsrActivateUtcReq(identity, data); }
        protected GaPsrActivateUtcReq(MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data) { }
        
        
       public IeUDPPortForGprsUserDataTransport Optionalport
       {
            get;
            internal set;
       }
        
       public IeIPAdrForGprsUserDataTransport Optionaladr
       {
            get;
            internal set;
       }

       protected internal override void DecodeMessage(DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, DecoderContext context)
       {
        base.DecodeMessage(frame, cursor, context);
        bool endOfMessage = false;
        while (!endOfMessage)
        {
         if (Optionalport == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 100))
         {
          var ie = new IeUDPPortForGprsUserDataTransport();
          ie.Decode(frame, cursor, context);
          Optionalport = ie;
         }
         else if (Optionaladr == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 99))
         {
          var ie = new IeIPAdrForGprsUserDataTransport();
          ie.Decode(frame, cursor, context);
          Optionaladr = ie;
         }
         else
         {
          endOfMessage = true;
         }
        }
       }
    }
    [System.Serializable]
    [ParentMessage(new byte[] { 0x02, 0x00, 0x0A }, typeof(NORRIRA.Decoder.Messages.L3.GaLlPsrMessage))]
    [Message(MessageIdentity.PSR_DEACTIVATE_UTC_REQ)]
    [DisplayName("PSR Deactivate UTC Req")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude=true)]
    public class GaPsrDeactivateUtcReq : GaLlPsrMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, 
            global::NORRIRA.DataModel.Frame data,  MessageIdentificationContext context) { return InternalCreateMessage(manager, data, typeof(GaPsrDeactivateUtcReq)); }
        protected static Message CreateMessage(MessageIdentity identity, global::NORRIRA.DataModel.Frame data) { return new GaPsrDeactivateUtcReq(identity, data); }
        protected GaPsrDeactivateUtcReq(MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data) { }
        
        
       public IeGAPSRTCActivationStatus Optionalstatus
       {
            get;
            internal set;
       }

       protected internal override void DecodeMessage(DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, DecoderContext context)
       {
        base.DecodeMessage(frame, cursor, context);
        bool endOfMessage = false;
        while (!endOfMessage)
        {
         if (Optionalstatus == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 39))
         {
          var ie = new IeGAPSRTCActivationStatus();
          ie.Decode(frame, cursor, context);
          Optionalstatus = ie;
         }
         else
         {
          endOfMessage = true;
         }
        }
       }
    }
    
}
