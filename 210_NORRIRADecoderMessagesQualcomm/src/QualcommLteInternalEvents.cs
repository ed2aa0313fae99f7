using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	#region QualcommLteSCellConfiguration
	
	[Serializable]
	[Message((MessageIdentity)Qualcomm_msgs.LTE_INTERNAL_SCELL_CONFIGURATION)]
	[ParentMessage((int)Qualcomm_events.LTE_INTERNAL_SCELL_CONFIGURATION, typeof(QualcommEventReportResponseMessage))]
	[MessagePath("Mode Reports;Qualcomm;LTE;Events")]
	[DisplayName("LTE SCell Configuration Event")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class QualcommLteSCellConfiguration  : QualcommEventReportResponseMessage
	{
		
		#region Attributes
		
		private ushort sysFrame;
		
		private byte subFrame;
		
		private byte addScellIdMask;
		
		private byte recfgScellIdMask;
		
		private byte deleteScellIdMask;
		
		#endregion
		
		#region Message identification
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, 
			MessageIdentificationContext context)
		{
			return Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, 
				typeof (QualcommLteSCellConfiguration));
		}
		
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommLteSCellConfiguration(identity, data);
		}
		
		protected QualcommLteSCellConfiguration(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		
		#endregion
		
		#region Properties
		
		public ushort SysFrame
		{
			get
			{
				return this.sysFrame;
			}
			internal set
			{
				this.sysFrame = value;
			}
		}
		
		public byte SubFrame
		{
			get
			{
				return this.subFrame;
			}
			internal set
			{
				this.subFrame = value;
			}
		}
		
		public byte AdditionScellIdMask
		{
			get
			{
				return this.addScellIdMask;
			}
			internal set
			{
				this.addScellIdMask = value;
			}
		}
		
		public byte RecfgScellIdMask
		{
			get
			{
				return this.recfgScellIdMask;
			}
			internal set
			{
				this.recfgScellIdMask = value;
			}
		}
		
		public byte DeleteScellIdMask
		{
			get
			{
				return this.deleteScellIdMask;
			}
			internal set
			{
				this.deleteScellIdMask = value;
			}
		}
		
		#endregion
		
		#region Decoding
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, 
			Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.SysFrame = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.SubFrame = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			this.AdditionScellIdMask = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			this.RecfgScellIdMask = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			this.DeleteScellIdMask = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
		}
		#endregion
		
	}
	#endregion
	
	#region QualcommImsRegRespRecvd
	
	[Serializable]
	[Message((MessageIdentity)Qualcomm_msgs.IMS_INTERNAL_REGISTRATION_RESPONSE_RECVD)]
	[ParentMessage((int)Qualcomm_events.IMS_INTERNAL_REGISTRATION_RESPONSE_RECVD, typeof(QualcommEventReportResponseMessage))]
	[MessagePath("Mode Reports;Qualcomm;IMS;Events")]
	[DisplayName("IMS SIP registration response received")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class QualcommImsRegRespRecvd  : QualcommEventReportResponseMessage
	{
		
		#region Attributes
		
		private ImsRatType ratType;
		
		private ushort registrationType;
		
		private ImsResponseCode responseCode;
		
		#endregion
		
		#region Message identification
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, 
			MessageIdentificationContext context)
		{
			return Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, 
				typeof (QualcommImsRegRespRecvd));
		}
		
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommImsRegRespRecvd(identity, data);
		}
		
		protected QualcommImsRegRespRecvd(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		#endregion
		
		#region Properties
		
		public ImsRatType RatType
		{
			get
			{
				return this.ratType;
			}
			internal set
			{
				this.ratType = value;
			}
		}
		
		public ushort RegistrationType
		{
			get
			{
				return this.registrationType;
			}
			internal set
			{
				this.registrationType = value;
			}
		}
		
		public ImsResponseCode ResponseCode
		{
			get
			{
				return this.responseCode;
			}
			internal set
			{
				this.responseCode = value;
			}
		}
		
		#endregion
		
		#region Decoding
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, 
			Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.RatType = (ImsRatType)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			this.RegistrationType = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.ResponseCode = (ImsResponseCode)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
		}
		#endregion
		
	}
	#endregion
	
	#region QualcommImsAudioPathDelayChange
	
	[Serializable]
	[Message((MessageIdentity)Qualcomm_msgs.AUDPATH_DELAY_CHANGE)]
	[ParentMessage((int)Qualcomm_events.AUDPATH_DELAY_CHANGE, typeof(QualcommEventReportResponseMessage))]
	[MessagePath("Mode Reports;Qualcomm;LTE;Events")]
	[DisplayName("IMS Audio Path Delay Change Event")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class QualcommImsAudioPathDelayChange  : QualcommEventReportResponseMessage
	{
		
		#region Message identification
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, 
			MessageIdentificationContext context)
		{
			return Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, 
				typeof (QualcommImsAudioPathDelayChange));
		}
		
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommImsAudioPathDelayChange(identity, data);
		}
		
		protected QualcommImsAudioPathDelayChange(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		#endregion
		
		#region Decoding
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, 
			Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
		#endregion
		
	}
	#endregion
	
	#region QualcommLteSCellDeactivationTimerExpiry
	
	[Serializable]
	[Message((MessageIdentity)Qualcomm_msgs.LTE_SCELL_DEACTIVATION_TIMER_EXPIRY)]
	[ParentMessage((int)Qualcomm_events.LTE_SCELL_DEACTIVATION_TIMER_EXPIRY, typeof(QualcommEventReportResponseMessage))]
	[MessagePath("Mode Reports;Qualcomm;LTE;Events")]
	[DisplayName("LTE SCell Deactivation Timer Expiry Event")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class QualcommLteSCellDeactivationTimerExpiry  : QualcommEventReportResponseMessage
	{
		
		#region Attributes
		
		private ushort sysFrame;
		
		private byte subFrame;
		
		private byte scellIdMask;
		
		#endregion
		
		#region Message identification
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, 
			MessageIdentificationContext context)
		{
			return Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, 
				typeof (QualcommLteSCellDeactivationTimerExpiry));
		}
		
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommLteSCellDeactivationTimerExpiry(identity, data);
		}
		
		protected QualcommLteSCellDeactivationTimerExpiry(MessageIdentity identity, Frame data) : base(identity, 
				data)
		{
		}
		
		#endregion
		
		#region Properties
		
		public ushort SysFrame
		{
			get
			{
				return this.sysFrame;
			}
			internal set
			{
				this.sysFrame = value;
			}
		}
		
		public byte SubFrame
		{
			get
			{
				return this.subFrame;
			}
			internal set
			{
				this.subFrame = value;
			}
		}
		
		public byte ScellIdMask
		{
			get
			{
				return this.scellIdMask;
			}
			internal set
			{
				this.scellIdMask = value;
			}
		}
		
		#endregion
		
		#region Decoding
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, 
			Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.SysFrame = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.SubFrame = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			this.ScellIdMask = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
		}
		#endregion
		
	}
	#endregion
	
}
#pragma warning restore 1591
