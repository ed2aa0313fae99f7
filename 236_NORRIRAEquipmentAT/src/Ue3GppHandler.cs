using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;

using NORRIRA.Equipment.AT.Messaging;
using NORRIRA.Equipment.Framework;

namespace NORRIRA.Equipment.AT
{
	/// <summary>
	/// Ue3GppHandler issues the standard AT commands of 3GPP TS 27.007 and TS 27.005 (identification, call
	/// control, packet domain, short messages) to a mobile equipment. The equipment parts derive from it and
	/// add or override their proprietary commands.
	/// </summary>
	public class Ue3GppHandler : CommandHandler
	{
		#region Constants

		private const string ManufacturerIdentificationCommand = "+CGMI";
		private const string ModelIdentificationCommand = "+CGMM";
		private const string RevisionIdentificationCommand = "+CGMR";
		private const string InternationalMobileSubscriberIdentityCommand = "+CIMI";
		private const string ProductSerialNumberIdentificationCommand = "+CGSN";
		private const string SubscriberNumberCommand = "+CNUM";
		private const string SimStatusCommand = "+CPIN?";
		private const string PhoneFunctionalityCommand = "+CFUN";
		private const string HangUpCallCommand = "+CHUP";

		private const string DefinePdpContextCommand = "+CGDCONT=";
		private const string QualityOfServiceProfileCommand = "+CGEQREQ=";
		private const string PSAttachCommand = "+CGATT";
		private const string PdpAddressCommand = "+CGPADDR";

		private const string MessageFormatCommand = "+CMGF=";
		private const string PreferredMessageStorageCommand = "+CPMS=";
		private const string ListMessagesCommand = "+CMGL=";
		private const string DeleteMessageCommand = "+CMGD=";

		/// <summary>The lines of a response are separated as the equipment sends them (V.250: CR LF).</summary>
		private const string LineSeparator = "\r\n";

		private static readonly Regex PhoneFunctionalityRegex = new Regex(@"\+CFUN:\s*(\d+)");
		private static readonly Regex PdpAddressRegex = new Regex(@"\+CGPADDR:\s*\d+\s*,\s*""?([^"",\s]+)");

		#endregion

		#region Constructor

		/// <summary>Ue3GppHandler Constructor.</summary>
		/// <param name="portLayer">The IPortLayer to the AT port of the equipment.</param>
		public Ue3GppHandler(IPortLayer portLayer)
			: base(portLayer, new Ue3GppFrameFactory())
		{
		}

		#endregion

		#region Identification

		/// <summary>Requests the manufacturer identification (AT+CGMI).</summary>
		public virtual void QueryManufacturerIdentification(Action<string> action)
		{
			this.SendCommandDoActionOnBody(ManufacturerIdentificationCommand, 0, action);
		}

		/// <summary>Requests the model identification (AT+CGMM).</summary>
		public virtual void QueryModelIdentification(Action<string> action)
		{
			this.SendCommandDoActionOnBody(ModelIdentificationCommand, 0, action);
		}

		/// <summary>Requests the revision identification (AT+CGMR).</summary>
		public virtual void QueryRevisionIdentification(Action<string> action)
		{
			this.SendCommandDoActionOnBody(RevisionIdentificationCommand, 0, action);
		}

		/// <summary>Requests the product serial number identification, the IMEI (AT+CGSN); the Nokia (220) and LG (254)
		/// detectors ask for it.</summary>
		public virtual void QueryProductSerialNumberIdentification(Action<string> action)
		{
			this.SendCommandDoActionOnBody(ProductSerialNumberIdentificationCommand, 0, action);
		}

		/// <summary>Requests the international mobile subscriber identity (AT+CIMI).</summary>
		public virtual void QueryInternationalMobileSubscriberIdentity(Action<string> action)
		{
			this.SendCommandDoActionOnBody(InternationalMobileSubscriberIdentityCommand, 0, action);
		}

		/// <summary>Requests the subscriber number (AT+CNUM); the action gets the first number, or an empty string.</summary>
		public virtual void QuerySubscriberNumber(Action<string> action)
		{
			this.SendCommand(SubscriberNumberCommand, response =>
			{
				string number = string.Empty;
				if (response.Executed)
				{
					CNUMResponseFrame frame = response.Responses.OfType<CNUMResponseFrame>().FirstOrDefault();
					if (frame != null && frame.NumberOfCNUM > 0)
						number = frame.GetNumber(0) ?? string.Empty;
				}

				action(number);
			});
		}

		/// <summary>Requests whether the SIM waits for a password (AT+CPIN?).</summary>
		public virtual void QuerySimStatus(Action<ATResponse> action)
		{
			this.SendCommand(SimStatusCommand, action);
		}

		#endregion

		#region Phone functionality and calls

		/// <summary>Requests the phone functionality level (AT+CFUN?); the action gets -1 where there is none.</summary>
		public virtual void QueryPhoneFunctionality(Action<int> action)
		{
			this.SendCommandDoActionOnBody(PhoneFunctionalityCommand + "?", 0, body =>
			{
				Match match = PhoneFunctionalityRegex.Match(body);
				action(match.Success ? int.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture) : -1);
			});
		}

		/// <summary>Sets the phone functionality level (AT+CFUN=fun).</summary>
		public virtual void SetPhoneFunctionality(int functionality, Action<ATResponse> action)
		{
			this.SendCommand(string.Format(CultureInfo.InvariantCulture, "{0}={1}", PhoneFunctionalityCommand, functionality), action);
		}

		/// <summary>Hangs up the call in progress (AT+CHUP).</summary>
		public virtual void HangUpCall(Action<ATResponse> action)
		{
			this.SendCommand(HangUpCallCommand, action);
		}

		#endregion

		#region Packet domain

		/// <summary>Defines the PDP context cid (AT+CGDCONT=cid,"type","apn","address",d_comp,h_comp).</summary>
		public virtual void DefinePdpContext(int cid, PdpType pdpType, string apn, string pdpAddress,
			PdpDataCompression dataCompression, PdpHeaderCompression headerCompression, Action<ATResponse> action)
		{
			string command = string.Format(CultureInfo.InvariantCulture, "{0}{1},\"{2}\",\"{3}\",\"{4}\",{5},{6}",
				DefinePdpContextCommand, cid, PdpTypeName(pdpType), apn, pdpAddress, (int)dataCompression, (int)headerCompression);
			this.SendCommand(command, action);
		}

		/// <summary>Requests the quality of service profile of the PDP context cid (AT+CGEQREQ=cid,traffic class).</summary>
		public virtual void RequestQualityOfServiceProfile(int cid, QualityOfServiceTrafficClass trafficClass, Action<ATResponse> action)
		{
			this.SendCommand(string.Format(CultureInfo.InvariantCulture, "{0}{1},{2}", QualityOfServiceProfileCommand, cid, (int)trafficClass), action);
		}

		/// <summary>Attaches to (AT+CGATT=1) or detaches from (AT+CGATT=0) the packet domain service.</summary>
		public virtual void PSAttachDetach(bool attach, Action<ATResponse> action)
		{
			this.SendCommand(PSAttachCommand + (attach ? "=1" : "=0"), action);
		}

		/// <summary>Requests the packet domain attach state (AT+CGATT?).</summary>
		public virtual void PSAttached(Action<ATResponse> action)
		{
			this.SendCommand(PSAttachCommand + "?", action);
		}

		/// <summary>Requests the addresses of all defined PDP contexts (AT+CGPADDR).</summary>
		public virtual void GetAllPdpAddresses(Action<List<IPAddress>> action)
		{
			this.SendCommand(PdpAddressCommand, response =>
			{
				List<IPAddress> addresses = new List<IPAddress>();
				foreach (GenericResponseFrame frame in response.Responses.OfType<GenericResponseFrame>())
				{
					IPAddress address;
					Match match = PdpAddressRegex.Match(frame.Body);
					if (match.Success && IPAddress.TryParse(match.Groups[1].Value, out address))
						addresses.Add(address);
				}

				action(addresses);
			});
		}

		#endregion

		#region Short messages

		/// <summary>Selects the message format, PDU or text (AT+CMGF=mode).</summary>
		public virtual void SetMessageFormat(MessageFormat format, Action<ATResponse> action)
		{
			this.SendCommand(MessageFormatCommand + ((int)format).ToString(CultureInfo.InvariantCulture), action);
		}

		/// <summary>
		/// Selects the memories for reading and deleting, for writing and sending, and for storing received
		/// messages (AT+CPMS="mem1","mem2","mem3").
		/// </summary>
		public virtual void SetMessageMemory(MessageStore readMemory, MessageStore writeMemory, MessageStore receiveMemory, Action<ATResponse> action)
		{
			this.SendCommand(string.Format(CultureInfo.InvariantCulture, "{0}\"{1}\",\"{2}\",\"{3}\"",
				PreferredMessageStorageCommand, readMemory, writeMemory, receiveMemory), action);
		}

		/// <summary>
		/// Lists the messages of the given status in the read memory (AT+CMGL=stat, PDU mode). The action gets the
		/// information lines of the answer, each "+CMGL: index,stat,[alpha],length" followed by the message's PDU
		/// line; an empty string where the command failed.
		/// </summary>
		public virtual void ListMessages(MessageStatus status, Action<string> action)
		{
			this.SendCommand(ListMessagesCommand + ((int)status).ToString(CultureInfo.InvariantCulture), response =>
			{
				string body = string.Empty;
				if (response.Executed)
				{
					body = string.Join(LineSeparator, response.Responses.OfType<GenericResponseFrame>().Select(frame => frame.Body).ToArray());
				}

				action(body);
			});
		}

		/// <summary>Deletes the message at the index of the read memory (AT+CMGD=index).</summary>
		public virtual void DeleteMessage(int index, Action<ATResponse> action)
		{
			this.SendCommand(DeleteMessageCommand + index.ToString(CultureInfo.InvariantCulture), action);
		}

		#endregion

		#region Protected methods

		/// <summary>Gets the final result (OK, ERROR, ...) of a response, null where none came.</summary>
		protected static StatusResponseFrame GetStatusResponse(ATResponse response)
		{
			return response == null ? null : response.Responses.OfType<StatusResponseFrame>().LastOrDefault();
		}

		#endregion

		#region Private methods

		/// <summary>The PDP type as 27.007 names it.</summary>
		private static string PdpTypeName(PdpType pdpType)
		{
			return pdpType == PdpType.X25 ? "X.25" : pdpType.ToString();
		}

		#endregion
	}
}
