using System;
using System;
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	#region TvpLteCasEmmEvent
	[Serializable]
	[DisplayName("LTE CAS EMM Event")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.BraneNiaTvpProtocol__1370)]
	[ParentMessageAttribute(1358, typeof(TvpMessage))]
	public class TvpLteCasEmmEvent : TvpMessage
	{
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpLteCasEmmEvent));
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TvpLteCasEmmEvent(identity, data);
		}

		protected TvpLteCasEmmEvent(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		private  IeEmmCauseDL		m_optionalEmmCauseDL;
		public  IeEmmCauseDL OptionalemmCauseDL
		{
			get
			{

				return this.m_optionalEmmCauseDL;
			}
			internal set
			{
				this.m_optionalEmmCauseDL = value;
			}
		}
		private  IeEmmCauseUL		m_optionalEmmCauseUL;
		public  IeEmmCauseUL OptionalemmCauseUL
		{
			get
			{

				return this.m_optionalEmmCauseUL;
			}
			internal set
			{
				this.m_optionalEmmCauseUL = value;
			}
		}
		private  IeT34xxTimeout		m_optionalT34xxTimeout;
		public  IeT34xxTimeout Optionalt34xxTimeout
		{
			get
			{

				return this.m_optionalT34xxTimeout;
			}
			internal set
			{
				this.m_optionalT34xxTimeout = value;
			}
		}
		private  IeN34xxCountdown		m_optionalN34xxCountdown;
		public  IeN34xxCountdown Optionaln34xxCountdown
		{
			get
			{

				return this.m_optionalN34xxCountdown;
			}
			internal set
			{
				this.m_optionalN34xxCountdown = value;
			}
		}
		private  IeServiceRejectEvent		m_optionalServiceRejectEvent;
		public  IeServiceRejectEvent OptionalserviceRejectEvent
		{
			get
			{

				return this.m_optionalServiceRejectEvent;
			}
			internal set
			{
				this.m_optionalServiceRejectEvent = value;
			}
		}
		private  IeAttachRejectEvent		m_optionalAttachRejectEvent;
		public  IeAttachRejectEvent OptionalattachRejectEvent
		{
			get
			{

				return this.m_optionalAttachRejectEvent;
			}
			internal set
			{
				this.m_optionalAttachRejectEvent = value;
			}
		}
		private  IeDetachRequestDl		m_optionalDetachRequestDl;
		public  IeDetachRequestDl OptionaldetachRequestDl
		{
			get
			{

				return this.m_optionalDetachRequestDl;
			}
			internal set
			{
				this.m_optionalDetachRequestDl = value;
			}
		}
		private  IeEmmStatusDl		m_optionalEmmStatusDl;
		public  IeEmmStatusDl OptionalemmStatusDl
		{
			get
			{

				return this.m_optionalEmmStatusDl;
			}
			internal set
			{
				this.m_optionalEmmStatusDl = value;
			}
		}
		private  IeEmmStatusUl		m_optionalEmmStatusUl;
		public  IeEmmStatusUl OptionalemmStatusUl
		{
			get
			{

				return this.m_optionalEmmStatusUl;
			}
			internal set
			{
				this.m_optionalEmmStatusUl = value;
			}
		}
		private  IeSecurityModeReject		m_optionalSecurityModeReject;
		public  IeSecurityModeReject OptionalsecurityModeReject
		{
			get
			{

				return this.m_optionalSecurityModeReject;
			}
			internal set
			{
				this.m_optionalSecurityModeReject = value;
			}
		}
		private  IeAttachAccept		m_optionalAttachAccept;
		public  IeAttachAccept OptionalattachAccept
		{
			get
			{

				return this.m_optionalAttachAccept;
			}
			internal set
			{
				this.m_optionalAttachAccept = value;
			}
		}
		private  IeAuthenticationFailure		m_optionalAuthenticationFailure;
		public  IeAuthenticationFailure OptionalauthenticationFailure
		{
			get
			{

				return this.m_optionalAuthenticationFailure;
			}
			internal set
			{
				this.m_optionalAuthenticationFailure = value;
			}
		}
		private  IeTrackingAreaUpdateAcceptDl		m_optionalTrackingAreaUpdateAcceptDl;
		public  IeTrackingAreaUpdateAcceptDl OptionaltrackingAreaUpdateAcceptDl
		{
			get
			{

				return this.m_optionalTrackingAreaUpdateAcceptDl;
			}
			internal set
			{
				this.m_optionalTrackingAreaUpdateAcceptDl = value;
			}
		}
		private  IeTrackingAreaUpdateRejectDl		m_optionalTrackingAreaUpdateRejectDl;
		public  IeTrackingAreaUpdateRejectDl OptionaltrackingAreaUpdateRejectDl
		{
			get
			{

				return this.m_optionalTrackingAreaUpdateRejectDl;
			}
			internal set
			{
				this.m_optionalTrackingAreaUpdateRejectDl = value;
			}
		}
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			bool done = false;
		    if (this.OptionalemmCauseDL == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0))
		    {
		        IeEmmCauseDL emmCauseDl = new IeEmmCauseDL();
		        emmCauseDl.Decode(frame, cursor, context);
		        this.OptionalemmCauseDL = emmCauseDl;
		    }
		    else if (this.OptionalemmCauseUL == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1))
		    {
				IeEmmCauseUL emmCauseUl = new IeEmmCauseUL();
		        emmCauseUl.Decode(frame, cursor, context);
		        this.OptionalemmCauseUL = emmCauseUl;
			}
			else if (this.Optionalt34xxTimeout == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2))
			{
				IeT34xxTimeout timeout = new IeT34xxTimeout();
		        timeout.Decode(frame, cursor, context);
		        this.Optionalt34xxTimeout = timeout;
			}
			else if (this.Optionaln34xxCountdown == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 3))
			{
				IeN34xxCountdown countdown = new IeN34xxCountdown();
		        countdown.Decode(frame, cursor, context);
		        this.Optionaln34xxCountdown = countdown;
			}
			else if (this.OptionalserviceRejectEvent == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 4))
			{
				IeServiceRejectEvent serviceReject = new IeServiceRejectEvent();
		        serviceReject.Decode(frame, cursor, context);
		        this.OptionalserviceRejectEvent = serviceReject;
			}
			else if (this.OptionalattachRejectEvent == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 5))
			{
				IeAttachRejectEvent attachReject = new IeAttachRejectEvent();
		        attachReject.Decode(frame, cursor, context);
		        this.OptionalattachRejectEvent = attachReject;
			}
			else if (this.OptionaldetachRequestDl == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 6))
			{
				IeDetachRequestDl detachRequest = new IeDetachRequestDl();
		        detachRequest.Decode(frame, cursor, context);
		        this.OptionaldetachRequestDl = detachRequest;
			}
			else if (this.OptionalemmStatusDl == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 7))
			{
				IeEmmStatusDl emmStatusDl = new IeEmmStatusDl();
		        emmStatusDl.Decode(frame, cursor, context);
		        this.OptionalemmStatusDl = emmStatusDl;
			}
			else if (this.OptionalemmStatusUl == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 8))
			{
				IeEmmStatusUl emmStatusUl = new IeEmmStatusUl();
		        emmStatusUl.Decode(frame, cursor, context);
		        this.OptionalemmStatusUl = emmStatusUl;
			}
			else if (this.OptionalsecurityModeReject == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 9))
			{
				IeSecurityModeReject securityModeReject = new IeSecurityModeReject();
		        securityModeReject.Decode(frame, cursor, context);
		        this.OptionalsecurityModeReject = securityModeReject;
			}
			else if (this.OptionalattachAccept == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 10))
			{
				IeAttachAccept attachAccept = new IeAttachAccept();
		        attachAccept.Decode(frame, cursor, context);
		        this.OptionalattachAccept = attachAccept;
			}
			else if (this.OptionalauthenticationFailure == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 11))
			{
				IeAuthenticationFailure authenticationFailure = new IeAuthenticationFailure();
		        authenticationFailure.Decode(frame, cursor, context);
		        this.OptionalauthenticationFailure = authenticationFailure;
			}
			else if (this.OptionaltrackingAreaUpdateAcceptDl == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 12))
			{
				IeTrackingAreaUpdateAcceptDl tauAccept = new IeTrackingAreaUpdateAcceptDl();
		        tauAccept.Decode(frame, cursor, context);
		        this.OptionaltrackingAreaUpdateAcceptDl = tauAccept;
			}
			else if (this.OptionaltrackingAreaUpdateRejectDl == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 13))
			{
				IeTrackingAreaUpdateRejectDl tauReject = new IeTrackingAreaUpdateRejectDl();
		        tauReject.Decode(frame, cursor, context);
		        this.OptionaltrackingAreaUpdateRejectDl = tauReject;
			}
			else
			{
				done = true;
			}

			while (!done)
			{
				if (this.OptionalemmCauseDL == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0))
				{
					IeEmmCauseDL emmCauseDl = new IeEmmCauseDL();
					emmCauseDl.Decode(frame, cursor, context);
					this.OptionalemmCauseDL = emmCauseDl;
					continue;
				}
				if (this.OptionalemmCauseUL == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1))
				{
					IeEmmCauseUL emmCauseUl = new IeEmmCauseUL();
					emmCauseUl.Decode(frame, cursor, context);
					this.OptionalemmCauseUL = emmCauseUl;
					continue;
				}
				if (this.Optionalt34xxTimeout == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2))
				{
					IeT34xxTimeout timeout = new IeT34xxTimeout();
					timeout.Decode(frame, cursor, context);
					this.Optionalt34xxTimeout = timeout;
					continue;
				}
				if (this.Optionaln34xxCountdown == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 3))
				{
					IeN34xxCountdown countdown = new IeN34xxCountdown();
					countdown.Decode(frame, cursor, context);
					this.Optionaln34xxCountdown = countdown;
					continue;
				}
				if (this.OptionalserviceRejectEvent == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 4))
				{
					IeServiceRejectEvent serviceReject = new IeServiceRejectEvent();
					serviceReject.Decode(frame, cursor, context);
					this.OptionalserviceRejectEvent = serviceReject;
					continue;
				}
				if (this.OptionalattachRejectEvent == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 5))
				{
					IeAttachRejectEvent attachReject = new IeAttachRejectEvent();
					attachReject.Decode(frame, cursor, context);
					this.OptionalattachRejectEvent = attachReject;
					continue;
				}
				if (this.OptionaldetachRequestDl == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 6))
				{
					IeDetachRequestDl detachRequest = new IeDetachRequestDl();
					detachRequest.Decode(frame, cursor, context);
					this.OptionaldetachRequestDl = detachRequest;
					continue;
				}
				if (this.OptionalemmStatusDl == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 7))
				{
					IeEmmStatusDl emmStatusDl = new IeEmmStatusDl();
					emmStatusDl.Decode(frame, cursor, context);
					this.OptionalemmStatusDl = emmStatusDl;
					continue;
				}
				if (this.OptionalemmStatusUl == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 8))
				{
					IeEmmStatusUl emmStatusUl = new IeEmmStatusUl();
					emmStatusUl.Decode(frame, cursor, context);
					this.OptionalemmStatusUl = emmStatusUl;
					continue;
				}
				if (this.OptionalsecurityModeReject == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 9))
				{
					IeSecurityModeReject securityModeReject = new IeSecurityModeReject();
					securityModeReject.Decode(frame, cursor, context);
					this.OptionalsecurityModeReject = securityModeReject;
					continue;
				}
				if (this.OptionalattachAccept == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 10))
				{
					IeAttachAccept attachAccept = new IeAttachAccept();
					attachAccept.Decode(frame, cursor, context);
					this.OptionalattachAccept = attachAccept;
					continue;
				}
				if (this.OptionalauthenticationFailure == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 11))
				{
					IeAuthenticationFailure authenticationFailure = new IeAuthenticationFailure();
					authenticationFailure.Decode(frame, cursor, context);
					this.OptionalauthenticationFailure = authenticationFailure;
					continue;
				}
				if (this.OptionaltrackingAreaUpdateAcceptDl == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 12))
				{
					IeTrackingAreaUpdateAcceptDl tauAccept = new IeTrackingAreaUpdateAcceptDl();
					tauAccept.Decode(frame, cursor, context);
					this.OptionaltrackingAreaUpdateAcceptDl = tauAccept;
					continue;
				}
				if (this.OptionaltrackingAreaUpdateRejectDl == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 13))
				{
					IeTrackingAreaUpdateRejectDl tauReject = new IeTrackingAreaUpdateRejectDl();
					tauReject.Decode(frame, cursor, context);
					this.OptionaltrackingAreaUpdateRejectDl = tauReject;
					continue;
				}

    			done = true;
			}
		}
	}
	#endregion

}
