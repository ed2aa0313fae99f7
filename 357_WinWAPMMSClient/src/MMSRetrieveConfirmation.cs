using System;
using System.Collections.Generic;

namespace WinWAPMMSClient
{
	public class MMSRetrieveConfirmation : MMSMessage
	{
		public MMSRetrieveConfirmation()
		{
			// Set here so that Properties2Msg includes the attachments when this message is
			// encoded.
			msgType = TMessageType.RetrieveConf;
		}
		
		public string MessageId
		{
			get {return msgId;}
		}
		
		public string From
		{
			get {return from;}
		}
		
		public string Subject
		{
			get {return subj;}
		}
		
		public TMessageClass MessageClass
		{
			get {return msgClass;}
		}
		
		public TMessagePriority Priority
		{
			get {return priority;}
		}
		
		public bool FlagReadReport
		{
			get {return flagReadReport;}
		}
		
		public bool FlagDeliveryReport
		{
			get {return flagDeliveryReport;}
		}
		
		public TVersion MMSVersion
		{
			get {return mmsVersion;}
		}
		
		public string TransactionId
		{
			get {return trId;}
		}
		
		public DateTime ArrivalDate
		{
			get {return arrivalDate;}
		}
		
		public string ContentType
		{
			get {return contentType;}
		}
		
		/// <summary>
		/// cc is null when the decoded message had no CC values, and an empty list is then
		/// returned. The same holds for TO.
		/// </summary>
		public IList<string> CC
		{
			get {return Array.AsReadOnly(cc ?? new string[0]);}
		}
		
		public IList<string> TO
		{
			get {return Array.AsReadOnly(to ?? new string[0]);}
		}
		
		/// <summary>
		/// A read-only wrapper over the live list, so it reflects later decodes.
		/// </summary>
		public IList<MMSContent> Attach
		{
			get {return attach.AsReadOnly();}
		}
	}
}
