namespace NORRIRA.Decoder.Messages.Drt
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.ComponentModel;
	using global::System.Text;

	using NORRIRA.IdentityRepository;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.Decoder.Messages.SharedUtility;

	/// <summary>
	/// [228.163.1.4] Start RSSI Scan
	///
	/// MID: 29203 [0x7213]
	///
	/// Synopsis:
	/// This message will be sent to the phone from the ServerDaemon in response to a Start RSSI Scan message being sent via the ServerClient.
	///
	/// This message will only work if DRT is aware of the unit. If DRT is not aware of the unit with the provided IP address, it will return an Unknown Device DRT message.
	///
	/// Message Definition:
	/// Start RSSI Scan
	///
	/// Where
	/// <unit_version>
	///                  <band> <band_class>
	///                  <scan_type> <scan_mode> <channel_vector> <priority> <sampling]
	///
	/// e.g. Start RSSI Scan M0000 band CDMA bc0 RANGE 864-870 SIP 100 FTP 100 2
	///
	/// The <band> ::= CDMA
	/// <band_class> ::= bc0
	/// <scan_type> ::= RANGE
	/// <scan_mode> ::= 990-996
	/// <channel_vector> ::= <center> <span> <delta>
	/// <center>
	///                  :=
	///                   ; The center channel of the scan. This value
	///                   ; shall be within the range [0, 2046].
	///
	/// <span>
	///               :=
	///                  ; The span of the scan. The absolute
	///                  ; difference between the center channel
	///                  ; and the last channel of the scan
	///                  ; (divided by the delta).
	///                  ; This value shall be within the range [0, 255].
	///
	/// <delta>
	///                  :=
	///                   ; The channel spacing. This value may
	///                   ; have either of the following values
	///                   ; 1 -- for RF channels spaced 1.25 MHZ apart.
	///                   ; 3 -- for RF channels spaced 5.00 MHZ apart.
	///                      ; This value shall be within the range [1, 3].
	///
	/// IpAddr and Download time, forward and reverse link data received, and download warning num are
	/// those specified in the previous unit handshake response message.
	///
	/// Elements:
	/// </summary>
	[System.ComponentModel.DisplayName("DRT Start RSSI Scan")]
	[MessagePath("Mode Reports;DRT")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	[MessageAttribute(unchecked((MessageIdentity)29203))]
	[ParentMessageAttribute(unchecked((int)260), typeof(DrtMessage))]
	public class DrtStartRssiScan : DrtMessage
	{
		#region Message Identification
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(DrtStartRssiScan));
		}


		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return (new DrtStartRssiScan(identity, data));
		}

		protected DrtStartRssiScan(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}
		#endregion



		#region Message Fields
		/// <summary>
		/// Single spaced
		///
		/// Format:
		///   MXXXX
		/// where
		///   XXXX is the unit’s version number, e.g. 0000
		/// </summary>
		public IeAsciiString_NullTerminated unitVersion
		{
			get
			{
				return (_unitVersion);
			}
			internal set
			{
				_unitVersion = value;
			}
		}
		private IeAsciiString_NullTerminated _unitVersion;



		/// <summary>
		/// Alphabetical
		///
		/// Format:
		///   “CDMA”
		/// for CDMA(2G)
		///   “MSR” for MSR(1X)
		///   “EVDO” for EVDO/RTD
		///   “GSM” for GSM
		///   “LTE_FDD” for LTE FDD
		///   “LTE_TDD” for LTE TDD
		/// </summary>
		public IeAsciiString_NullTerminated band
		{
			get
			{
				return (_band);
			}
			internal set
			{
				_band = value;
			}
		}
		private IeAsciiString_NullTerminated _band;



		/// <summary>
		/// single spaced
		///
		/// Format:
		/// </summary>
		public IeAsciiString_NullTerminated scanType
		{
			get
			{
				return (_scanType);
			}
			internal set
			{
				_scanType = value;
			}
		}
		private IeAsciiString_NullTerminated _scanType;



		/// <summary>
		/// single spaced
		///
		/// Format:
		///   XX[..XX] for CDMA (XX = 2 alphanumeric characters or Band Class, variable number of Band Classes supported if band type is CDMA)
		///   <low>-<high> for RANGE, where <low> and <high> are
		///   integers between 0 and 2047
		///   <channel> for SELECT, where <channel> is an integer
		///   between 0 and 2047
		/// or
		///   <low>-<high>[.<low>-<high>] for LTE_FDD/LTE_TDD (variable number of frequency ranges supported)
		/// </summary>
		public IeAsciiString_NullTerminated scanMode
		{
			get
			{
				return (_scanMode);
			}
			internal set
			{
				_scanMode = value;
			}
		}
		private IeAsciiString_NullTerminated _scanMode;



		/// <summary>
		/// single spaced
		///
		/// Format:
		///   “SIP” followed by a single space followed by the SIP
		///   priority integer
		///   “FTP” followed by a single space followed by the FTP
		///   priority integer
		///   en empty string if the unit does not support DRT commands
		///   implied by priority, e.g. Dedicated uses TCP
		/// </summary>
		public IePriority priority
		{
			get
			{
				return (_priority);
			}
			internal set
			{
				_priority = value;
			}
		}
		private IePriority _priority;



		/// <summary>
		/// single spaced “SAMPLING” followed by a single space
		/// followed by the scan sampling interval
		///
		/// Format: 4 digits
		/// </summary>
		public IeSampling sampling
		{
			get
			{
				return (_sampling);
			}
			internal set
			{
				_sampling = value;
			}
		}
		private IeSampling _sampling;



		/// <summary>
		/// single spaced
		/// </summary>
		public IeAsciiString_NullTerminated loggingMode
		{
			get
			{
				return (_loggingMode);
			}
			internal set
			{
				_loggingMode = value;
			}
		}
		private IeAsciiString_NullTerminated _loggingMode;



		/// <summary>
		/// Channel setting
		/// </summary>
		public IeChannelVector channelVector
		{
			get
			{
				return (_channelVector);
			}
			internal set
			{
				_channelVector = value;
			}
		}
		private IeChannelVector _channelVector;



		/// <summary>
		/// Band setting
		/// </summary>
		public IeAsciiString_NullTerminated bandwidth
		{
			get
			{
				return (_bandwidth);
			}
			internal set
			{
				_bandwidth = value;
			}
		}
		private IeAsciiString_NullTerminated _bandwidth;
		#endregion

		#region Message Decoding
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			    IeAsciiString_NullTerminated nt = new IeAsciiString_NullTerminated();
			    nt.Decode(frame, cursor, context);
			    unitVersion = nt;

			    IeAsciiString_NullTerminated r = new IeAsciiString_NullTerminated();
			    r.Decode(frame, cursor, context);
			    band = r;

			    IeAsciiString_NullTerminated n = new IeAsciiString_NullTerminated();
			    n.Decode(frame, cursor, context);
			    scanType = n;

			    IeAsciiString_NullTerminated t = new IeAsciiString_NullTerminated();
			    t.Decode(frame, cursor, context);
			    scanMode = t;

			    IePriority i = new IePriority();
			    i.Decode(frame, cursor, context);
			    priority = i;

			    IeSampling u = new IeSampling();
			    u.Decode(frame, cursor, context);
			    sampling = u;

			    IeAsciiString_NullTerminated lm = new IeAsciiString_NullTerminated();
			    lm.Decode(frame, cursor, context);
			    loggingMode = lm;

			    IeChannelVector cv = new IeChannelVector();
			    cv.Decode(frame, cursor, context);
			    channelVector = cv;

			    IeAsciiString_NullTerminated b = new IeAsciiString_NullTerminated();
			    b.Decode(frame, cursor, context);
			    bandwidth = b;
		}
		#endregion
	};
}
