/*
 * Waits during a session for an MMS notification carried in SMS over the monitored channels,
 * rebuilds it from its parts and decodes it to check it against the session's match settings.
 * Start builds a filter that hands its output to OnMessage, subscribes to the equipment monitor,
 * then blocks until the session ends, and finally unsubscribes and returns the notification
 * captured, if any. OnMessage pulls the hex payload and segment numbers out of LTE NAS transport
 * or CDMA data burst messages. HandleSMSInformation handles a one-part message at once, or gathers
 * parts under one reference number until the count is reached. Decode runs the MMS wrapper and
 * filters the results by sender, subject and transaction id.
 */
namespace NORRIRA.Equipment.Data {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using NORRIRA.Business;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Domain;
    using NORRIRA.Domain.Decoder;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.Frames.Data;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;
    using NORRIRA.ServiceModel;
    using NORRIRA.Transformation.Shared;
    using WinWAPMMSClient;
    using MmsNotificationDictionary = System.Collections.Generic.SortedDictionary<int, System.Tuple<string, NORRIRA.DataModel.UtcTime>>;

    [Serializable]
    public class MmsNotificationExecuter : DataServiceExecuterBase<MmsNotificationSettings, MmsNotificationSessionResult>,
        IMmsNotificationExecuter
    {
        private IWinWapMmsWrapper mmsWrapper;
        private Notification mmsNotification;
        /// <summary>
        /// Reference number of the multipart sequence being gathered; 0 means no sequence has
        /// started, and the first part seen sets it.
        /// </summary>
        private int sequenceRefNumber;
        /// <summary>
        /// Number of parts accepted so far for the current reference number; compared with the
        /// message's maximum part count.
        /// </summary>
        private int smsReceivedSequences;
        
        /// <summary>
        /// Parts keyed by sequence number; being sorted, Values come back in part order whatever
        /// order they arrived in.
        /// </summary>
        private MmsNotificationDictionary messageRecords;
        /// <summary>
        /// Message identities passed to the monitor subscription in Start.
        /// </summary>
        private readonly List<MessageIdentity> mmsMessageIdentities;
        /// <summary>
        /// Created in each Start call and disposed in its finally block; OnLteMessage uses it, so
        /// it must exist before the subscription delivers anything.
        /// </summary>
        private NasFromEpsUplinkDownlinkNasTransportGenerationFilter filter;
        private readonly IMessageIdentificationManager manager;

        public override MmsNotificationSessionResult Start(
            SessionContext<MmsNotificationSettings> sessionContext)
        {
            // Cleared so the result reflects only what this session captures; it stays null if
            // nothing arrives.
            this.mmsNotification = null;
            Tracer.Write(TraceCategory.Executing, TraceEventType.Information, $"{nameof(MmsNotificationExecuter)} Not Found Mms");

            // The closure captures this session's context so messages passed on by the filter
            // reach OnMessage with the right settings.
            Action<IIdentifiable> mmsAction = m => this.OnMessage(sessionContext, m);
            filter = NasFromEpsUplinkDownlinkNasTransportGenerationFilter.Create(this.manager, mmsAction);

                // Subscribed after the filter is created, because OnLteMessage calls the filter as
                // soon as messages arrive.
                var subscribeResult = this.EquipmentMonitor.Subscribe(
                    ChannelCategory.LTE, this.mmsMessageIdentities, this.OnLteMessage);

            Tracer.Write(TraceCategory.Executing, TraceEventType.Information, $"{nameof(MmsNotificationExecuter)} Filter Created");

                // If the subscription fails, the wait is skipped and the result carries a null
                // notification.
                if (subscribeResult)

                {
                try
                {
                    // Blocks until the session ends, for example when HandleSMSInformation calls
                    // Done after a matching decode.
                    sessionContext.Wait();

                    if (this.mmsNotification != null)
                    {
                        foreach (var item in   this.mmsNotification.Content)
                        {
                            Tracer.Write(TraceCategory.Executing, TraceEventType.Information, $"{nameof(MmsNotificationExecuter)} :::{item}");
                        }
                    }

                }
                finally
                {

                    if (this.EquipmentMonitor != null)
                    {

                        Tracer.Write(TraceCategory.Executing, TraceEventType.Information, $"{nameof(MmsNotificationExecuter)}Unsubscribe the monitor");

                        // Unsubscribing before disposing the filter stops new callbacks from
                        // reaching a disposed filter.
                        this.EquipmentMonitor.Unsubscribe(this.OnLteMessage);

                        filter.Dispose();

                        Tracer.Write(TraceCategory.Executing, TraceEventType.Information, $"{nameof(MmsNotificationExecuter)}Wait for mms notification message arrival to stop session");
                    }
                 }
                    
                }

            // The notification may be null, or may hold parts that were captured but did not match
            // the settings.
            return new MmsNotificationSessionResult(this.mmsNotification);
        }

        public override int MaxConcurrentSessions {
            get {
                // One session at a time, because the sequence state and the notification are
                // instance fields shared by every callback.
                return 1;
            }
        }

        [CLSCompliant(false)]
        public MmsNotificationExecuter(Identity instanceIdentity, DataServiceMediator mediator,
            IWinWapMmsWrapper mmsWrapper, IMessageIdentificationManager manager)
            : base(instanceIdentity, mediator, ServiceIdentity.MmsNotification)
        {
            this.messageRecords = new MmsNotificationDictionary();

            this.mmsMessageIdentities = new List<MessageIdentity>()
                {
                    MessageIdentity.LteDlNasTransport,
                    MessageIdentity.CdmaGsmFtchDataBurst,
                    MessageIdentity.CpDataFromNetwork
                };
              
            this.mmsWrapper = mmsWrapper;
            this.manager = manager;
        }

        public override void RegisterService(IServiceFactory factory, List<ServiceIdentity> services)
        {
            factory.RegisterExecuter<IMmsNotificationExecuter>(this);
            services.Add(this.ServiceIdentity);
        }

        protected override void OnReportError<TSetting>(SessionContext<TSetting> sessionContext, ErrorCause error)
        {
            this.ReportError<TSetting, MmsReceiveErrorFrame>(sessionContext, error);
        }

        /// <summary>
        /// Every monitored message goes through the filter, which calls OnMessage for what it
        /// passes on.
        /// </summary>
        private void OnLteMessage(IIdentifiable identifiable)
        {
            this.filter.Transform(identifiable);
        }

        private void OnMessage(SessionContext<MmsNotificationSettings> sessionContext, IIdentifiable identifiable)
        {       
            // Filter output that is not a Message is ignored.
            var message = identifiable as Message;
            if (message == null)
            {
                return;
            }
            Tracer.Write(TraceCategory.Executing, TraceEventType.Information, $"{nameof(MmsNotificationExecuter)} ::Message ={message}");
            var smsInfo = string.Empty;
            int sequenceNumber = 0;
            int sequenceMaxNumber = 0;
            int sequenceRefNumber = 0;
            UtcTime smsTimestamp = new UtcTime();

            // Each branch returns early if the cast or decoding fails, so undecodable messages are
            // dropped quietly.
            if (message.IsMessage(MessageIdentity.LteDlNasTransport))
            {
                Tracer.Write(TraceCategory.Executing, TraceEventType.Information, $"{nameof(MmsNotificationExecuter)}::LteDlNasTransport Found ");
                var cpData = message as NORRIRA.Decoder.Messages.L3.CpData;

                if (cpData == null)
                {
                    return;
                }

                if (!cpData.TryDecodeMessage())
                {
                    return;
                }

                smsInfo = cpData.MmsIndicationHexDump;
                sequenceNumber = cpData.SmsTpSequenceNumber;
                sequenceMaxNumber = cpData.SmsTpMaxSequenceNumber;
                sequenceRefNumber = cpData.SmsTpReferenceNumber;
                smsTimestamp = cpData.UtcTime;

            }
            else if (message.IsMessage(MessageIdentity.CdmaGsmFtchDataBurst))
            {
                Tracer.Write(TraceCategory.Executing, TraceEventType.Information, $"{nameof(MmsNotificationExecuter)} ::CdmaGsmFtchDataBurst Found ");
                var data = message as NORRIRA.Decoder.Messages.Cdma.FtchDataBurst;

                if (data == null)
                {
                    return;
                }

                if (!data.TryDecodeMessage())
                {                  
                    return;
                }

                smsInfo = data.SmsCdmaMmsIndicationHexDump;
                sequenceNumber = data.SmsMessageNumber;
                sequenceMaxNumber = data.SmsNumberOfMessages;
                sequenceRefNumber = data.SmsMessageId;
                smsTimestamp = data.UtcTime;
            }

            // Identities with no branch here, or messages with no MMS payload, leave smsInfo empty
            // and are ignored.
            if ( !string.IsNullOrEmpty(smsInfo) )
            {
                this.HandleSMSInformation(sessionContext, smsInfo, sequenceNumber, sequenceMaxNumber, sequenceRefNumber, smsTimestamp);
            }
        }

        private void HandleSMSInformation(SessionContext<MmsNotificationSettings> sessionContext, string smsInfo, int sequenceNumber, int sequenceMaxNumber, int sequenceRefNumber, UtcTime smsTimeStamp)
        {
            // Part 1 of 1 is a single-part message and skips reassembly.
            bool isLastMessage = sequenceNumber == 1 && sequenceMaxNumber == 1;

            // A sequence number of 0 also goes to the single-part branch below.
            if ( sequenceNumber > 0 && !isLastMessage ) {
                if ( this.sequenceRefNumber == 0 ) {
                    this.sequenceRefNumber = sequenceRefNumber;
                }
                // While a sequence is being gathered, parts with another reference number are
                // dropped.
                if ( this.sequenceRefNumber == sequenceRefNumber ) {
                    // SortedDictionary.Add throws if the same sequence number arrives twice for
                    // one reference.
                    this.messageRecords.Add(sequenceNumber, Tuple.Create(smsInfo, smsTimeStamp));
                    this.smsReceivedSequences++;
                    // Example: maximum 3, parts arrive as 2, 1, 3; after the third the count is 3
                    // and the notification is built from parts 1, 2, 3 in order.
                    if ( this.smsReceivedSequences == sequenceMaxNumber ) {
                        this.mmsNotification = new Notification(
                            this.messageRecords.Values.Select(pair => pair.Item1).ToList(),
                            this.messageRecords.Values.Select(pair => pair.Item2).ToList()
                        );
                    }
                    else {
                        return;
                    }
                }
                else {
                    return;
                }
            } else {                
                // The notification is stored even if Decode finds no match, so Start still returns
                // it.
                var smsInfos = new List<string>();
                smsInfos.Add(smsInfo);
                var smsTimeStamps = new List<UtcTime>();
                smsTimeStamps.Add(smsTimeStamp);
                this.mmsNotification = new Notification(smsInfos, smsTimeStamps);
                if (Decode(sessionContext, smsInfos.ToArray()))
                {
                    sessionContext.Done();
                }
                return;
            }
          
            // Counters are reset before decoding so a new sequence can start with the next
            // message.
            this.smsReceivedSequences = 0;
            this.sequenceRefNumber = 0;

            // Done ends the wait in Start only when a decoded notification matches the settings.
            if ( Decode(sessionContext, messageRecords.Values.Select(pair => pair.Item1).ToArray()) ) {
                sessionContext.Done();
            }

            // Cleared whether or not the decode matched, ready for the next sequence.
            this.messageRecords.Clear();
        }

        private bool Decode(SessionContext<MmsNotificationSettings> sessionContext, string[] notification)
        {
            IMmsNotificationIndication[] notifications = null;

            // The wrapper fills the array through the ref parameter; the array is read only when
            // the wrapper reports success.
            var error = this.mmsWrapper.Decode(notification, ref notifications);

            // Any result other than success is treated as no match.
            if ( error != TMMSComposeError.MMS_ERR_SUCCESS ) 
            {
                Tracer.Write(TraceCategory.Executing, TraceEventType.Information, $"{nameof(MmsNotificationExecuter)} :: error = mmseComposeOK" );
                return false;
            }

            foreach ( var item in notifications ) {

                // An empty From or Subject setting matches any value; a non-empty one must match
                // exactly.
                if ( !string.IsNullOrEmpty(sessionContext.Settings.MatchFrom) && sessionContext.Settings.MatchFrom != item.From ) {
                    continue;
                }

                if ( !string.IsNullOrEmpty(sessionContext.Settings.MatchSubject) && sessionContext.Settings.MatchSubject != item.Subject )
                {
                    continue;
                }

                // The first notification that passes all three checks gives true; an empty
                // transaction id setting accepts any id.
                if ( string.IsNullOrEmpty(sessionContext.Settings.MatchTransactionId) 
                    || sessionContext.Settings.MatchTransactionId == item.TransactionId ) 
                {
                    return true;
                }
            }

            // No decoded notification matched, so the session keeps waiting.
            return false;
        }
    }
}
