using System;
using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;


namespace NORRIRA.Decoder.Messages.L3
{
	#region CellBroadcastInfo
	/// <summary>
	/// Message Description
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	[System.Reflection.Obfuscation(Exclude=true , Feature="renaming")]
	[Message(MessageIdentity.GaLlRcCellBroadcastInfo), DisplayName("RC Cell Broadcast Info")]
	[ParentMessage(new byte[] {0x00,0x17}, typeof(NORRIRA.Decoder.Messages.L3.GaLlRcMessage))]
	public class CellBroadcastInfo : NORRIRA.Decoder.Messages.L3.GaLlRcMessage
	{
		#region Parameters
		/// <summary>
		/// Optionalcontainer
		/// </summary>
		public IeBroadcastContainer Optionalcontainer { get; internal set; }

		#endregion
		#region object identification
		
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor , Frame data , MessageIdentificationContext context)
		{
			return (Message)DecodedMessage.InternalCreateMessage(manager,data,typeof(CellBroadcastInfo));
		}
		
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return (Message) new CellBroadcastInfo(identity, data);
		}
		protected CellBroadcastInfo(MessageIdentity identity, Frame data) : base(identity, data) { }

		#endregion

		protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
            bool decoded = false;
           
            do
            {
               if(Optionalcontainer == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor , 8 , (uint)IEIdentity.BroadcastContainer))
               {
                  IeBroadcastContainer frameIeBroadcastContainer = new IeBroadcastContainer(); 
                  frameIeBroadcastContainer.Decode(frame, cursor, context);
                  Optionalcontainer = frameIeBroadcastContainer;
                    continue;
               }
               else
            break;
            }while(!decoded);
		}

	}
	#endregion
	
	#region RegisterUpdateDownlink
	/// <summary>
	/// Message Description
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	[System.Reflection.Obfuscation(Exclude=true , Feature="renaming")]
	[Message(MessageIdentity.GaLlRcRegisterUpdateDownlink), DisplayName("RC Register Update Downlink")]
	[ParentMessage(new byte[] {0x00,0x16}, typeof(NORRIRA.Decoder.Messages.L3.GaLlRcMessage))]
	public class RegisterUpdateDownlink : NORRIRA.Decoder.Messages.L3.GaLlRcMessage
	{
		#region Parameters
		/// <summary>
		/// OptionalgeranCellId
		/// </summary>
		public IeGERANCellIdentity OptionalgeranCellId { get; internal set; }
		/// <summary>
		/// Optionallai
		/// </summary>
		public IeGatLocationAreaIdentification Optionallai { get; internal set; }
		/// <summary>
		/// Optionaldescr
		/// </summary>
		public IeGANControlChannelDescription Optionaldescr { get; internal set; }
		/// <summary>
		/// OptionalvalueTU3910Timer
		/// </summary>
		public IeTU3910Timer OptionalvalueTU3910Timer { get; internal set; }
		/// <summary>
		/// OptionalvalueTU3906Timer
		/// </summary>
		public IeTU3906Timer OptionalvalueTU3906Timer { get; internal set; }
		/// <summary>
		/// Optionalband
		/// </summary>
		public IeGanBand Optionalband { get; internal set; }
		/// <summary>
		/// OptionalvalueTU3920Timer
		/// </summary>
		public IeTU3920Timer OptionalvalueTU3920Timer { get; internal set; }
		/// <summary>
		/// Optionaldescription
		/// </summary>
		public IeGANCCellDescription Optionaldescription { get; internal set; }
		/// <summary>
		/// OptionalvalueTU4001Timer
		/// </summary>
		public IeTU4001Timer OptionalvalueTU4001Timer { get; internal set; }
		/// <summary>
		/// OptionalvalueTU4003Timer
		/// </summary>
		public IeTU4003Timer OptionalvalueTU4003Timer { get; internal set; }
		/// <summary>
		/// Optionalstatus
		/// </summary>
		public IeLocationStatus Optionalstatus { get; internal set; }
		/// <summary>
		/// OptionalzoneInfo
		/// </summary>
		public IeGANServiceZoneInformation OptionalzoneInfo { get; internal set; }

		#endregion
		#region object identification
		
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor , Frame data , MessageIdentificationContext context)
		{
			return (Message)DecodedMessage.InternalCreateMessage(manager,data,typeof(RegisterUpdateDownlink));
		}
		
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return (Message) new RegisterUpdateDownlink(identity, data);
		}
		protected RegisterUpdateDownlink(MessageIdentity identity, Frame data) : base(identity, data) { }

		#endregion

		protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
            bool decoded = false;
           
            do
            {
               if(OptionalgeranCellId == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor , 8 , (uint)IEIdentity.GERANCellId))
               {
                  IeGERANCellIdentity frameIeGERANCellIdentity = new IeGERANCellIdentity(); 
                  frameIeGERANCellIdentity.Decode(frame, cursor, context);
                  OptionalgeranCellId = frameIeGERANCellIdentity;
                    continue;
               }
               else
               if(Optionallai == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor , 8 , (uint)IEIdentity.GalAIGSMMap))
               {
                  IeGatLocationAreaIdentification frameIeGatLocationAreaIdentification = new IeGatLocationAreaIdentification(); 
                  frameIeGatLocationAreaIdentification.Decode(frame, cursor, context);
                  Optionallai = frameIeGatLocationAreaIdentification;
                    continue;
               }
               else
               if(Optionaldescr == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor , 8 , (uint)IEIdentity.GANControlChannelDescription))
               {
                  IeGANControlChannelDescription frameIeGANControlChannelDescription = new IeGANControlChannelDescription(); 
                  frameIeGANControlChannelDescription.Decode(frame, cursor, context);
                  Optionaldescr = frameIeGANControlChannelDescription;
                    continue;
               }
               else
               if(OptionalvalueTU3910Timer ==  null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor , 8 , (uint)IEIdentity.TU3910Timer))
               {
                  IeTU3910Timer frameIeTU3910Timer = new IeTU3910Timer(); 
                  frameIeTU3910Timer.Decode(frame, cursor, context);
                  OptionalvalueTU3910Timer = frameIeTU3910Timer;
                    continue;
               }
               else
               if(OptionalvalueTU3906Timer == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor , 8 , (uint)IEIdentity.TU3906Timer))
               {
                  IeTU3906Timer frameIeTU3906Timer = new IeTU3906Timer(); 
                  frameIeTU3906Timer.Decode(frame, cursor, context);
                  OptionalvalueTU3906Timer = frameIeTU3906Timer;
                    continue;
               }
               else
               if(Optionalband == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor , 8 , (uint)IEIdentity.GanBand))
               {
                  IeGanBand frameIeGanBand = new IeGanBand(); 
                  frameIeGanBand.Decode(frame, cursor, context);
                  Optionalband = frameIeGanBand;
                    continue;
               }
               else
               if(OptionalvalueTU3920Timer == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor , 8 , (uint)IEIdentity.TU3920Timer))
               {
                  IeTU3920Timer frameIeTU3920Timer = new IeTU3920Timer(); 
                  frameIeTU3920Timer.Decode(frame, cursor, context);
                  OptionalvalueTU3920Timer = frameIeTU3920Timer;
                    continue;
               }
               else
               if(Optionaldescription == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor , 8 , (uint)IEIdentity.GANCCellDescription))
               {
                  IeGANCCellDescription frameIeGANCCellDescription = new IeGANCCellDescription(); 
                  frameIeGANCCellDescription.Decode(frame, cursor, context);
                  Optionaldescription = frameIeGANCCellDescription;
                    continue;
               }
               else
               if(OptionalvalueTU4001Timer == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor , 8 , (uint)IEIdentity.TU4001Timer))
               {
                  IeTU4001Timer frameIeTU4001Timer = new IeTU4001Timer(); 
                  frameIeTU4001Timer.Decode(frame, cursor, context);
                  OptionalvalueTU4001Timer = frameIeTU4001Timer;
                    continue;
               }
               else
               if(OptionalvalueTU4003Timer == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor , 8 , (uint)IEIdentity.TU4003Timer))
               {
                  IeTU4003Timer frameIeTU4003Timer = new IeTU4003Timer(); 
                  frameIeTU4003Timer.Decode(frame, cursor, context);
                  OptionalvalueTU4003Timer = frameIeTU4003Timer;
                    continue;
               }
               else
               if(Optionalstatus == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor , 8 , (uint)IEIdentity.LocationStatus))
               {
                  IeLocationStatus frameIeLocationStatus = new IeLocationStatus(); 
                  frameIeLocationStatus.Decode(frame, cursor, context);
                  Optionalstatus = frameIeLocationStatus;
                    continue;
               }
               else
               if(OptionalzoneInfo == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor , 8 , (uint)IEIdentity.GANServiceZoneInformation))
               {
                  IeGANServiceZoneInformation frameIeGANServiceZoneInformation = new IeGANServiceZoneInformation(); 
                  frameIeGANServiceZoneInformation.Decode(frame, cursor, context);
                  OptionalzoneInfo = frameIeGANServiceZoneInformation;
                    continue;
               }
               else
            break;
            }while(!decoded);
		}

	}
	#endregion
	#region DiscoveryRequest
	/// <summary>
	/// Message Description
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	[System.Reflection.Obfuscation(Exclude=true , Feature="renaming")]
	[Message(MessageIdentity.GaLlRcDiscoveryRequest), DisplayName("RC Discovery Request")]
	[ParentMessage(new byte[] {0x00,0x01}, typeof(NORRIRA.Decoder.Messages.L3.GaLlRcMessage))]
	public class DiscoveryRequest : NORRIRA.Decoder.Messages.L3.GaLlRcMessage
	{
		#region Parameters
		/// <summary>
		/// Optionalid
		/// </summary>
		public IeMobileIdentity Optionalid { get; internal set; }
		/// <summary>
		/// Optionalindicator
		/// </summary>
		public IeGANReleaseIndicator Optionalindicator { get; internal set; }
		/// <summary>
		/// OptionalclassMark
		/// </summary>
		public IeGANClassmark OptionalclassMark { get; internal set; }
		/// <summary>
		/// OptionalradioId
		/// </summary>
		public IeAPRadioIdentity OptionalradioId { get; internal set; }
		/// <summary>
		/// OptionalcovInd
		/// </summary>
		public IeGERANUTRANcoverageIndication OptionalcovInd { get; internal set; }
		/// <summary>
		/// OptionalgeranCellId
		/// </summary>
		public IeGERANCellIdentity OptionalgeranCellId { get; internal set; }
		/// <summary>
		/// Optionallai
		/// </summary>
		public IeGatLocationAreaIdentification Optionallai { get; internal set; }
		/// <summary>
		/// Optionalrac
		/// </summary>
		public IeGatRoutingAreaCode Optionalrac { get; internal set; }
		/// <summary>
		/// OptionalrejectCause
		/// </summary>
		public IeRegisterRejectCause OptionalrejectCause { get; internal set; }
		/// <summary>
		/// Optionalcounter
		/// </summary>
		public IeRedirectionCounter Optionalcounter { get; internal set; }
		/// <summary>
		/// Optionaladr
		/// </summary>
		public IeDefaultGANCSEGWIPaddress Optionaladr { get; internal set; }
		/// <summary>
		/// OptionalseqwFqdn
		/// </summary>
		public IeDefaultGANCSEGWFQDN OptionalseqwFqdn { get; internal set; }
		/// <summary>
		/// OptionaladrGanc
		/// </summary>
		public IeDefaultGANCIPaddress OptionaladrGanc { get; internal set; }
		/// <summary>
		/// OptionalgancFqnd
		/// </summary>
		public IeDefaultGANCFQDN OptionalgancFqnd { get; internal set; }
		/// <summary>
		/// OptionaltreeCellId
		/// </summary>
		public IeTreeGCellIdentity OptionaltreeCellId { get; internal set; }

		#endregion
		#region object identification
		
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor , Frame data , MessageIdentificationContext context)
		{
			return (Message)DecodedMessage.InternalCreateMessage(manager,data,typeof(DiscoveryRequest));
		}
		
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return (Message) new DiscoveryRequest(identity, data);
		}
		protected DiscoveryRequest(MessageIdentity identity, Frame data) : base(identity, data) { }

		#endregion

		protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
            bool decoded = false;
           
            do
            {
               if(Optionalid == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor , 8 , (uint)IEIdentity.MobileIdentity))
               {
                  IeMobileIdentity frameIeMobileIdentity = new IeMobileIdentity(); 
                  frameIeMobileIdentity.Decode(frame, cursor, context);
                  Optionalid = frameIeMobileIdentity;
                    continue;
               }
               else
               if(Optionalindicator == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor , 8 , (uint)IEIdentity.GANReleaseIndicator))
               {
                  IeGANReleaseIndicator frameIeGANReleaseIndicator = new IeGANReleaseIndicator(); 
                  frameIeGANReleaseIndicator.Decode(frame, cursor, context);
                  Optionalindicator = frameIeGANReleaseIndicator;
                    continue;
               }
               else
               if(OptionalclassMark == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor , 8 , 7u))
               {
                  IeGANClassmark frameIeGANClassmark = new IeGANClassmark(); 
                  frameIeGANClassmark.Decode(frame, cursor, context);
                  OptionalclassMark = frameIeGANClassmark;
                    continue;
               }
               else
               if(OptionalradioId == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor , 8 , (uint)IEIdentity.APRadioIdentity))
               {
                  IeAPRadioIdentity frameIeAPRadioIdentity = new IeAPRadioIdentity(); 
                  frameIeAPRadioIdentity.Decode(frame, cursor, context);
                  OptionalradioId = frameIeAPRadioIdentity;
                    continue;
               }
               else
               if(OptionalcovInd == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor , 8 , (uint)IEIdentity.GERANUTRANcoverageIndication))
               {
                  IeGERANUTRANcoverageIndication frameIeGERANUTRANcoverageIndication = new IeGERANUTRANcoverageIndication(); 
                  frameIeGERANUTRANcoverageIndication.Decode(frame, cursor, context);
                  OptionalcovInd = frameIeGERANUTRANcoverageIndication;
                    continue;
               }
               else
               if(OptionalgeranCellId == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor , 8 , (uint)IEIdentity.GERANCellId))
               {
                  IeGERANCellIdentity frameIeGERANCellIdentity = new IeGERANCellIdentity(); 
                  frameIeGERANCellIdentity.Decode(frame, cursor, context);
                  OptionalgeranCellId = frameIeGERANCellIdentity;
                    continue;
               }
               else
               if(Optionallai == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor , 8 , (uint)IEIdentity.GalAIGSMMap))
               {
                  IeGatLocationAreaIdentification frameIeGatLocationAreaIdentification = new IeGatLocationAreaIdentification(); 
                  frameIeGatLocationAreaIdentification.Decode(frame, cursor, context);
                  Optionallai = frameIeGatLocationAreaIdentification;
                    continue;
               }
               else
               if(Optionalrac == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor , 8 , (uint)IEIdentity.GalAIGPRSAC))
               {
                  IeGatRoutingAreaCode frameIeGatRoutingAreaCode = new IeGatRoutingAreaCode(); 
                  frameIeGatRoutingAreaCode.Decode(frame, cursor, context);
                  Optionalrac = frameIeGatRoutingAreaCode;
                    continue;
               }
               else
               if(OptionalrejectCause == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor , 8 , (uint)IEIdentity.GURRRejectCause))
               {
                  IeRegisterRejectCause frameIeRegisterRejectCause = new IeRegisterRejectCause(); 
                  frameIeRegisterRejectCause.Decode(frame, cursor, context);
                  OptionalrejectCause = frameIeRegisterRejectCause;
                    continue;
               }
               else
               if(Optionalcounter == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor , 8 , (uint)IEIdentity.RedirectionCounter))
               {
                  IeRedirectionCounter frameIeRedirectionCounter = new IeRedirectionCounter(); 
                  frameIeRedirectionCounter.Decode(frame, cursor, context);
                  Optionalcounter = frameIeRedirectionCounter;
                    continue;
               }
               else
               if(Optionaladr == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor , 8 , (uint)IEIdentity.DefaultGanCsegwIpAddress))
               {
                  IeDefaultGANCSEGWIPaddress frameIeDefaultGANCSEGWIPaddress = new IeDefaultGANCSEGWIPaddress(); 
                  frameIeDefaultGANCSEGWIPaddress.Decode(frame, cursor, context);
                  Optionaladr = frameIeDefaultGANCSEGWIPaddress;
                    continue;
               }
               else
               if(OptionalseqwFqdn == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor , 8 , (uint)IEIdentity.DefaultGanCsegwFqdn))
               {
                  IeDefaultGANCSEGWFQDN frameIeDefaultGANCSEGWFQDN = new IeDefaultGANCSEGWFQDN(); 
                  frameIeDefaultGANCSEGWFQDN.Decode(frame, cursor, context);
                  OptionalseqwFqdn = frameIeDefaultGANCSEGWFQDN;
                    continue;
               }
               else
               if(OptionaladrGanc == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor , 8 , (uint)IEIdentity.DefaultGanCIpAddress))
               {
                  IeDefaultGANCIPaddress frameIeDefaultGANCIPaddress = new IeDefaultGANCIPaddress(); 
                  frameIeDefaultGANCIPaddress.Decode(frame, cursor, context);
                  OptionaladrGanc = frameIeDefaultGANCIPaddress;
                    continue;
               }
               else
               if(OptionalgancFqnd == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor , 8 , (uint)IEIdentity.DefaultGanCFqdn))
               {
                  IeDefaultGANCFQDN frameIeDefaultGANCFQDN = new IeDefaultGANCFQDN(); 
                  frameIeDefaultGANCFQDN.Decode(frame, cursor, context);
                  OptionalgancFqnd = frameIeDefaultGANCFQDN;
                    continue;
               }
               else
               if(OptionaltreeCellId == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor , 8 , (uint)IEIdentity.TreeGCellId))
               {
                  IeTreeGCellIdentity frameIeTreeGCellIdentity = new IeTreeGCellIdentity(); 
                  frameIeTreeGCellIdentity.Decode(frame, cursor, context);
                  OptionaltreeCellId = frameIeTreeGCellIdentity;
                    continue;
               }
               else
            break;
            }while(!decoded);
		}

	}
	#endregion
	
	#region GaPsrActivateUtcAck
	/// <summary>
	/// Message Description
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	[System.Reflection.Obfuscation(Exclude=true , Feature="renaming")]
	[Message(MessageIdentity.GalPsrActivateUtcAck), DisplayName("PSR Activate UTC Ack")]
	[ParentMessage(new byte[] {0x02,0x00,0x09}, typeof(NORRIRA.Decoder.Messages.L3.GaLlPsrMessage))]
	public class GaPsrActivateUtcAck : NORRIRA.Decoder.Messages.L3.GaLlPsrMessage
	{
		#region Parameters
		/// <summary>
		/// Optionaladr
		/// </summary>
		public IeIPAdrForGprsUserDataTransport Optionaladr { get; internal set; }
		/// <summary>
		/// Optionalport
		/// </summary>
		public IeUDPPortForGprsUserDataTransport Optionalport { get; internal set; }
		/// <summary>
		/// Optionalstatus
		/// </summary>
		public IeGAPSRTCActivationStatus Optionalstatus { get; internal set; }

		#endregion
		#region object identification
		
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor , Frame data , MessageIdentificationContext context)
		{
			return (Message)DecodedMessage.InternalCreateMessage(manager,data,typeof(GaPsrActivateUtcAck));
		}
		
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return (Message) new GaPsrActivateUtcAck(identity, data);
		}
		protected GaPsrActivateUtcAck(MessageIdentity identity, Frame data) : base(identity, data) { }

		#endregion

		protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
            bool decoded = false;
           
            do
            {
               if(Optionaladr == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor , 8 , (uint)IEIdentity.TunnlAdr))
               {
                  IeIPAdrForGprsUserDataTransport frameIeIPAdrForGprsUserDataTransport = new IeIPAdrForGprsUserDataTransport(); 
                  frameIeIPAdrForGprsUserDataTransport.Decode(frame, cursor, context);
                  Optionaladr = frameIeIPAdrForGprsUserDataTransport;
                    continue;
               }
               else
               if(Optionalport == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor , 8 , (uint)IEIdentity.UDPPortId))
               {
                  IeUDPPortForGprsUserDataTransport frameIeUDPPortForGprsUserDataTransport = new IeUDPPortForGprsUserDataTransport(); 
                  frameIeUDPPortForGprsUserDataTransport.Decode(frame, cursor, context);
                  Optionalport = frameIeUDPPortForGprsUserDataTransport;
                    continue;
               }
               else
               if(Optionalstatus == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor , 8 , (uint)IEIdentity.GapsrActivationTCStatus))
               {
                  IeGAPSRTCActivationStatus frameIeGAPSRTCActivationStatus = new IeGAPSRTCActivationStatus(); 
                  frameIeGAPSRTCActivationStatus.Decode(frame, cursor, context);
                  Optionalstatus = frameIeGAPSRTCActivationStatus;
                    continue;
               }
               else
            break;
            }while(!decoded);
		}

	}
	#endregion
	#region GaPsrHandoverInformation
	/// <summary>
	/// Message Description
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	[System.Reflection.Obfuscation(Exclude=true , Feature="renaming")]
	[Message(MessageIdentity.GaPsrHandoverInformation), DisplayName("PSR Handover Information")]
	[ParentMessage(new byte[] {0x02,0x00,0x0F}, typeof(NORRIRA.Decoder.Messages.L3.GaLlPsrMessage))]
	public class GaPsrHandoverInformation : NORRIRA.Decoder.Messages.L3.GaLlPsrMessage
	{
		#region Parameters
		/// <summary>
		/// OptionalgeranCelIdList
		/// </summary>
		public IeGeranCellIdentifierList OptionalgeranCelIdList { get; internal set; }
		/// <summary>
		/// OptionalrecRxLevList
		/// </summary>
		public IeGeranReceivedSignalLevelList OptionalrecRxLevList { get; internal set; }
		/// <summary>
		/// OptionalutranCelIdList
		/// </summary>
		public IeUtranCellIdentifierList OptionalutranCelIdList { get; internal set; }
		/// <summary>
		/// OptionalrecEcNoList
		/// </summary>
		public IeUtranReceivedSignalLevelList OptionalrecEcNoList { get; internal set; }

		#endregion
		#region object identification
		
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor , Frame data , MessageIdentificationContext context)
		{
			return (Message)DecodedMessage.InternalCreateMessage(manager,data,typeof(GaPsrHandoverInformation));
		}
		
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return (Message) new GaPsrHandoverInformation(identity, data);
		}
		protected GaPsrHandoverInformation(MessageIdentity identity, Frame data) : base(identity, data) { }

		#endregion

		protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
            bool decoded = false;
           
            do
            {
               if(OptionalgeranCelIdList == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor , 8 , (uint)IEIdentity.GeranCellIdList))
               {
                  IeGeranCellIdentifierList frameIeGeranCellIdentifierList = new IeGeranCellIdentifierList(); 
                  frameIeGeranCellIdentifierList.Decode(frame, cursor, context);
                  OptionalgeranCelIdList = frameIeGeranCellIdentifierList;
                    continue;
               }
               else
               if(OptionalrecRxLevList == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor , 8 , (uint)IEIdentity.GeranreceivedSignalLevelList))
               {
                  IeGeranReceivedSignalLevelList frameIeGeranReceivedSignalLevelList = new IeGeranReceivedSignalLevelList(); 
                  frameIeGeranReceivedSignalLevelList.Decode(frame, cursor, context);
                  OptionalrecRxLevList = frameIeGeranReceivedSignalLevelList;
                    continue;
               }
               else
               if(OptionalutranCelIdList == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor , 8 , (uint)IEIdentity.UTraNCellIdList))
               {
                  IeUtranCellIdentifierList frameIeUtranCellIdentifierList = new IeUtranCellIdentifierList(); 
                  frameIeUtranCellIdentifierList.Decode(frame, cursor, context);
                  OptionalutranCelIdList = frameIeUtranCellIdentifierList;
                    continue;
               }
               else
               if(OptionalrecEcNoList == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor , 8 , (uint)IEIdentity.utranreceivedSignalLevelList))
               {
                  IeUtranReceivedSignalLevelList frameIeUtranReceivedSignalLevelList = new IeUtranReceivedSignalLevelList(); 
                  frameIeUtranReceivedSignalLevelList.Decode(frame, cursor, context);
                  OptionalrecEcNoList = frameIeUtranReceivedSignalLevelList;
                    continue;
               }
               else
            break;
            }while(!decoded);
		}

	}
	#endregion
	#region HandoverAccess2
	/// <summary>
	/// Message Description
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	[System.Reflection.Obfuscation(Exclude=true , Feature="renaming")]
	[Message(MessageIdentity.GaLlCsrHandoverAccess), DisplayName("CSR Handover Access")]
	[ParentMessage(new byte[] {0x00,0x50}, typeof(NORRIRA.Decoder.Messages.L3.GaLlCsrMessage))]
	public class HandoverAccess2 : NORRIRA.Decoder.Messages.L3.GaLlCsrMessage
	{
		#region Parameters
		/// <summary>
		/// Optionalcommand
		/// </summary>
		public IeHandoverToGANCommand Optionalcommand { get; internal set; }

		#endregion
		#region object identification
		
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor , Frame data , MessageIdentificationContext context)
		{
			return (Message)DecodedMessage.InternalCreateMessage(manager,data,typeof(HandoverAccess2));
		}
		
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return (Message) new HandoverAccess2(identity, data);
		}
		protected HandoverAccess2(MessageIdentity identity, Frame data) : base(identity, data) { }

		#endregion

		protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
            bool decoded = false;
           
            do
            {
               if(Optionalcommand == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor , 8 , (uint)IEIdentity.HandoverToGanCommand))
               {
                  IeHandoverToGANCommand frameIeHandoverToGANCommand = new IeHandoverToGANCommand(); 
                  frameIeHandoverToGANCommand.Decode(frame, cursor, context);
                  Optionalcommand = frameIeHandoverToGANCommand;
                    continue;
               }
               else
            break;
            }while(!decoded);
		}

	}
	#endregion
	#region GaPsrDeactivateUtcAck
	/// <summary>
	/// Message Description
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	[System.Reflection.Obfuscation(Exclude=true , Feature="renaming")]
	[Message(MessageIdentity.GaPsrDeactivateUtcAck), DisplayName("PSR Deactivate UTC Ack")]
	[ParentMessage(new byte[] {0x02,0x00,0x0B}, typeof(NORRIRA.Decoder.Messages.L3.GaLlPsrMessage))]
	public class GaPsrDeactivateUtcAck : NORRIRA.Decoder.Messages.L3.GaLlPsrMessage
	{
		#region object identification
		
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor , Frame data , MessageIdentificationContext context)
		{
			return (Message)DecodedMessage.InternalCreateMessage(manager,data,typeof(GaPsrDeactivateUtcAck));
		}
		
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return (Message) new GaPsrDeactivateUtcAck(identity, data);
		}
		protected GaPsrDeactivateUtcAck(MessageIdentity identity, Frame data) : base(identity, data) { }

		#endregion

		protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}

	}
	#endregion
	#region GaPsrHandoverCommand
	/// <summary>
	/// Message Description
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	[System.Reflection.Obfuscation(Exclude=true , Feature="renaming")]
	[Message(MessageIdentity.GaPsrHandoverCommand), DisplayName("PSR Handover Command")]
	[ParentMessage(new byte[] {0x02,0x00,0x10}, typeof(NORRIRA.Decoder.Messages.L3.GaLlPsrMessage))]
	public class GaPsrHandoverCommand : NORRIRA.Decoder.Messages.L3.GaLlPsrMessage
	{
		#region Parameters
		/// <summary>
		/// Optionalcommand1
		/// </summary>
		public IePSHandoverToGERANCommand Optionalcommand1 { get; internal set; }
		/// <summary>
		/// Optionalcommand2
		/// </summary>
		public IePSHandoverToUTRANCommand Optionalcommand2 { get; internal set; }
		/// <summary>
		/// Optionalcommand3
		/// </summary>
		public IePSHandoverToGERANPSI Optionalcommand3 { get; internal set; }
		/// <summary>
		/// Optionalcommand4
		/// </summary>
		public IePSHandoverToGERANSI Optionalcommand4 { get; internal set; }

		#endregion
		#region object identification
		
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor , Frame data , MessageIdentificationContext context)
		{
			return (Message)DecodedMessage.InternalCreateMessage(manager,data,typeof(GaPsrHandoverCommand));
		}
		
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return (Message) new GaPsrHandoverCommand(identity, data);
		}
		protected GaPsrHandoverCommand(MessageIdentity identity, Frame data) : base(identity, data) { }

		#endregion

		protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
            bool decoded = false;
           
            do
            {
               if(Optionalcommand1 == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor , 8 , (uint)IEIdentity.PSHandoverToGeranCommand))
               {
                  IePSHandoverToGERANCommand frameIePSHandoverToGERANCommand = new IePSHandoverToGERANCommand(); 
                  frameIePSHandoverToGERANCommand.Decode(frame, cursor, context);
                  Optionalcommand1 = frameIePSHandoverToGERANCommand;
                    continue;
               }
               else
               if(Optionalcommand2 == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor , 8 , (uint)IEIdentity.PSHandovertoUTRANcommand))
               {
                  IePSHandoverToUTRANCommand frameIePSHandoverToUTRANCommand = new IePSHandoverToUTRANCommand(); 
                  frameIePSHandoverToUTRANCommand.Decode(frame, cursor, context);
                  Optionalcommand2 = frameIePSHandoverToUTRANCommand;
                    continue;
               }
               else
               if(Optionalcommand3 == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor , 8 , (uint)IEIdentity.PSHandovertoGERANPSI))
               {
                  IePSHandoverToGERANPSI frameIePSHandoverToGERANPSI = new IePSHandoverToGERANPSI(); 
                  frameIePSHandoverToGERANPSI.Decode(frame, cursor, context);
                  Optionalcommand3 = frameIePSHandoverToGERANPSI;
                    continue;
               }
               else
               if(Optionalcommand4 == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor , 8 , (uint)IEIdentity.PSHandovertoGERANSI))
               {
                  IePSHandoverToGERANSI frameIePSHandoverToGERANSI = new IePSHandoverToGERANSI(); 
                  frameIePSHandoverToGERANSI.Decode(frame, cursor, context);
                  Optionalcommand4 = frameIePSHandoverToGERANSI;
                    continue;
               }
               else
            break;
            }while(!decoded);
		}

	}
	#endregion
}
