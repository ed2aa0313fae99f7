/*
 * Tracks the latest serving-cell values (radio technology, country and network codes, area codes,
 * cell identities) and emits enter or exit white-list events for GSM, WCDMA and LTE. Each element
 * handler stores its value and sets timeToUpdate. OnFinalCompose2 then checks each radio
 * technology named by the shared WhiteListHandler and creates an event only when the result
 * differs from the last one recorded for that technology. A started service, or a matching
 * wait-for-event notification, makes the composer emit the recorded result of every technology
 * again without changing the record. When no definitions are loaded, OnActivate subscribes to
 * nothing and receives nothing.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Notification.ServiceControl;
using NORRIRA.Core.Trace;
using NORRIRA.Refinement.Utility;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Domain.Notification;
using NORRIRA.Configuration;
using RadioTechnology = NORRIRA.IdentityRepository.RadioTechnology;

namespace NORRIRA.Refinement.Shared.Event.Misc
{
    /// <summary>
    /// Each information element identity declared here is matched by one Receive filter in
    /// OnActivate.
    /// </summary>
    [ComposerDependency(InformationElementIdentities.ServingMobileNetworkCodeInterior)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentities.EnterOrExitWhiteListComposer)]
    [ComposerDependency(InformationElementIdentities.ServingMobileCountryCodeInterior)]
    [ComposerDependency(InformationElementIdentities.GsmServingCellIdentityInterior)]
    [ComposerDependency(InformationElementIdentities.ServingLocationAreaCodeInterior)]
    [ComposerDependency(InformationElementIdentities.UtranServingCellRrcCellIdentityInterior)]
    [ComposerDependency(InformationElementIdentities.EpsServingCellTrackingAreaCodeInterior)]
    [ComposerDependency(InformationElementIdentities.EpsServingCellRrcCellIdentityInterior)]
    [ComposerDependency(MessageIdentities.MessageData)]
    [ComposerDependency(ServiceIdentity.UnitConversionService)]
    // Mended: the only bool constructor of ComposerDependencyAttribute names its parameter "timeout" (guess: the same flag).
    [ComposerDependency(true)]
    [ComposerDependency(InformationElementIdentities.RadioTechnologyInterior)]
    public sealed class EnterOrExitWhiteListComposer : NORRIRA.InformationElement.EnterOrExitWhiteListComposer
    {
        #region Fields
        /// <summary>
        /// Set by OnServiceInformation when a service starts, and cleared by the next final compose
        /// after it emits every recorded result again.
        /// </summary>
        private bool regenerateLastEvents;
        /// <summary>
        /// Time taken from a matching wait-for-event notification; null means nothing is pending.
        /// </summary>
        private UtcTime regenerateLastEventsDelayed;

        /// <summary>
        /// Set by every element handler, so the white-list checks run only in a final compose that
        /// follows at least one received element.
        /// </summary>
        private bool timeToUpdate;

        /// <summary>
        /// Last result emitted per technology: true for enter, false for exit. A missing key means
        /// nothing has been emitted yet, so the first check for that technology always emits.
        /// </summary>
        private readonly Dictionary<RadioTechnology, bool> lastGeneratedEventPerRadioTechnology;

        // Keep the values from the latest information elements for filtering events
        private RadioTechnology currentRadioTechnology;
        /// <summary>
        /// Filled from ServingMobileCountryCode and passed as the first code argument of every
        /// white-list lookup.
        /// </summary>
        private ushort? servingGalsaren;
        private ushort? servingMnc;
        private int? servingLocationAreaCode;
        private int? gsmServingCellIdentity;
        private int? servingTac;
        private int? epsServingCellRrcCellIdentity;
        /// <summary>
        /// Holds what ToInt32(2) returns for the UTRAN cell identity; it is the cell value used in
        /// WCDMA lookups.
        /// </summary>
        private int? utranServingCellRrcCellIdentityCiPart;        
        #endregion Fields

        /// <summary>
        /// Assigned only when the definitions file exists; otherwise it stays null and OnActivate
        /// does not subscribe.
        /// </summary>
        private readonly INotificationBroker notificationBroker;
        /// <summary>
        /// Subscription handle from OnActivate; OnDeactivate disposes it and sets it back to null.
        /// </summary>
        private INotificationToken token;

        #region Constructors
        /// <summary>
        /// Definitions go into the process-wide handler, so only the first instance that finds the
        /// file loads it. Later instances see WhiteListDefinitionExist and skip the load.
        /// </summary>
        public EnterOrExitWhiteListComposer(INotificationBroker notificationBroker)
        {
            lastGeneratedEventPerRadioTechnology = new Dictionary<RadioTechnology, bool>();

            // Load document for white list handling
            var whiteListFileName = Path.Combine(FileLocator.Instance.SettingsPath, "logwhitelistdefinitions.xml");
            // With no file, definitions exist only if something else supplied them, for example
            // UnitTestWhiteListDefinitions.
            if (File.Exists(whiteListFileName))
            {
                var whiteListHandler = WhiteListHandler.Instance;
                if (!whiteListHandler.WhiteListDefinitionExist)
                    whiteListHandler.LoadFile(whiteListFileName);

                this.notificationBroker = notificationBroker;
            }
        }

        /// <summary>
        /// Write-only hook that passes definition text straight to the shared handler, with no file
        /// needed.
        /// </summary>
        internal static string UnitTestWhiteListDefinitions
        {
            set { WhiteListHandler.Instance.ProcessWhiteListDefinitions(value); }
        }

        /// <summary>
        /// With no definitions, an empty Choice is returned, so no element ever reaches the
        /// handlers and OnFinalCompose2 returns early.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            if (WhiteListHandler.Instance.WhiteListDefinitionExist)
            {
                if (notificationBroker != null)
                    token = notificationBroker.Subscribe<WaitForEventNotification>(OnWaitForEventActivity);

                // Each Receive filters on the element identity as well as the type, so only the
                // listed identities update state.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentities.RadioTechnologyInterior), OnRadioTechnology),
                    ComposerTaskBuilder.Receive<ServingMobileCountryCode>(ie => ie.IsInformationElement(InformationElementIdentities.ServingMobileCountryCodeInterior), OnServingMobileCountryCode),
                    ComposerTaskBuilder.Receive<ServingMobileNetworkCode>(ie => ie.IsInformationElement(InformationElementIdentities.ServingMobileNetworkCodeInterior), OnServingMobileNetworkCode),
                    ComposerTaskBuilder.Receive<GsmServingCellIdentity>(ie => ie.IsInformationElement(InformationElementIdentities.GsmServingCellIdentityInterior), OnGsmServingCellIdentity),
                    ComposerTaskBuilder.Receive<ServingLocationAreaCode>(ie => ie.IsInformationElement(InformationElementIdentities.ServingLocationAreaCodeInterior), OnServingLocationAreaCode),
                    ComposerTaskBuilder.Receive<UtranServingCellRrcCellIdentity>(ie => ie.IsInformationElement(InformationElementIdentities.UtranServingCellRrcCellIdentityInterior), OnUtranServingCellRrcCellIdentity),
                    ComposerTaskBuilder.Receive<EpsServingCellTrackingAreaCode>(ie => ie.IsInformationElement(InformationElementIdentities.EpsServingCellTrackingAreaCodeInterior), OnEpsServingCellTrackingAreaCode),
                    ComposerTaskBuilder.Receive<EpsServingCellRrcCellIdentity>(ie => ie.IsInformationElement(InformationElementIdentities.EpsServingCellRrcCellIdentityInterior), OnEpsServingCellRrcCellIdentity),
                    ComposerTaskBuilder.Receive<ServiceInformation>(iid => iid.IsServiceInformation(), OnServiceInformation));
            }
            return ComposerTaskBuilder.Choice();
        }

        /// <summary>
        /// Disposing the token stops notifications arriving after deactivation, and resetting it to
        /// null lets a later activation subscribe again.
        /// </summary>
        protected override void OnDeactivate()
        {
            if (token != null)
            {
                token.Dispose();
                token = null;
            }
            base.OnDeactivate();
        }

        /// <summary>
        /// The new instance gets the same broker, so it subscribes the same way when activated.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new EnterOrExitWhiteListComposer(notificationBroker);
        }

        #endregion Constructors

        #region Event handling

        /// <summary>
        /// The steps run in a fixed order: white-list checks, then the service-start re-emission,
        /// then the delayed re-emission. If both triggers are pending, the recorded results are
        /// emitted twice in the same compose.
        /// </summary>
        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            base.OnFinalCompose2(producerInput);
            
            if(!WhiteListHandler.Instance.WhiteListDefinitionExist)
            {
                return;
            }
            if (timeToUpdate)
            {
                // Only technologies listed in the definitions are checked. Any other value matches
                // no case and is skipped.
                foreach (var radioTechnology in WhiteListHandler.Instance.WhiteListRadioTechnologies)
                    switch (radioTechnology)
                    {
                        case RadioTechnology.Gsm:
                            CheckForGsmEvent(producerInput.UtcTime);
                            break;
                        case RadioTechnology.Wcdma:
                            CheckForWcdmaEvent(producerInput.UtcTime);
                            break;
                        case RadioTechnology.Lte:
                            CheckForLteEvent(producerInput.UtcTime);
                            break;
                    }
            }
            if (regenerateLastEvents)
            {
                Tracer.Write(TraceCategory.Refinement, TraceEventType.Verbose, "Event creation controlled by message data");
                // Passing false keeps the recorded result unchanged. GetEventInfo builds its text
                // from the values held now, not from the values at the time of the original event.
                foreach (var item in lastGeneratedEventPerRadioTechnology)
                    GenerateEvent(producerInput.UtcTime, item.Key, item.Value, GetEventInfo(item.Key), false);
                regenerateLastEvents = false;
            }
            // A compose must be strictly later than the notification time. For example, with a
            // notification at 10:00:00, a compose at 10:00:00 gives CompareTo 0 and waits, while
            // one at 10:00:01 emits.
            if (regenerateLastEventsDelayed != null && regenerateLastEventsDelayed.CompareTo(producerInput.UtcTime) < 0)
            {
                Tracer.Write(TraceCategory.Refinement, TraceEventType.Verbose, "Event creation controlled by subscribance");
                foreach (var item in lastGeneratedEventPerRadioTechnology)
                    GenerateEvent(producerInput.UtcTime, item.Key, item.Value, GetEventInfo(item.Key), false);
                regenerateLastEventsDelayed = null;
            }

            // Cleared only on this path. The early return above leaves the flag set until
            // definitions exist.
            timeToUpdate = false;
        }

        /// <summary>
        /// Maps the technology and result to one of six create calls. With
        /// updateLastGeneratedEventPerRadioTechnology true, the result is recorded even for a
        /// technology that has no case here.
        /// </summary>
        private void GenerateEvent(UtcTime utcTime, RadioTechnology radioTechnology, bool isWhiteList, string eventInfo, bool updateLastGeneratedEventPerRadioTechnology = true)
        {
            switch (radioTechnology)
            {
                case RadioTechnology.Gsm:
                    if (isWhiteList)
                        CreateEnterGsmCellWhiteList(utcTime, eventInfo);
                    else
                        CreateExitGsmCellWhiteList(utcTime, eventInfo);
                    break;
                case RadioTechnology.Wcdma:
                    if (isWhiteList)
                        CreateEnterWcdmaCellWhiteList(utcTime, eventInfo);
                    else
                        CreateExitWcdmaCellWhiteList(utcTime, eventInfo);
                    break;
                case RadioTechnology.Lte:
                    if (isWhiteList)
                        CreateEnterLteCellWhiteList(utcTime, eventInfo);
                    else
                        CreateExitLteCellWhiteList(utcTime, eventInfo);
                    break;
            }

            if (updateLastGeneratedEventPerRadioTechnology)
                lastGeneratedEventPerRadioTechnology[radioTechnology] = isWhiteList;
        }

        /// <summary>
        /// Reports only whether any result is recorded, whether enter or exit.
        /// </summary>
        private bool IsAnyEventGenerated(RadioTechnology radioTechnology)
        {
            return lastGeneratedEventPerRadioTechnology.ContainsKey(radioTechnology);            
        }

        /// <summary>
        /// Returns true when nothing is recorded or the result has changed. For example, if GSM
        /// last recorded true, a false result emits an exit, and a second false emits nothing.
        /// </summary>
        private bool CheckIfEventShouldBeGenerated(RadioTechnology radioTechnology, bool isWhiteList)
        {
            bool isLastGeneratedEventWhiteList;
            if (lastGeneratedEventPerRadioTechnology.TryGetValue(radioTechnology, out isLastGeneratedEventWhiteList))
                return isLastGeneratedEventWhiteList != isWhiteList ? true : false;

            return true;
        }

        /// <summary>
        /// Each value is added with AppendLine, so every entry ends with a line break. A missing
        /// value prints as "-". The RAT entry reads currentRadioTechnology, while the cell fields
        /// below follow the parameter.
        /// </summary>
        private string GetEventInfo(RadioTechnology radioTechnology)
        {
            var eventInfo = new StringBuilder();
            eventInfo.Append(" A WhiteList [RAT");
            eventInfo.AppendLine(currentRadioTechnology.Name());
            eventInfo.Append(", GALSAREN");
            eventInfo.AppendLine(servingGalsaren == null ? "-" : servingGalsaren.Value.ToString(CultureInfo.InvariantCulture));
            eventInfo.Append(", MNC");
            eventInfo.AppendLine(servingMnc == null ? "-" : servingMnc.Value.ToString(CultureInfo.InvariantCulture));
            if (radioTechnology == RadioTechnology.Gsm)
            {
                eventInfo.Append(", Lac");
                eventInfo.AppendLine(servingLocationAreaCode == null ? "-" : servingLocationAreaCode.Value.ToString(CultureInfo.InvariantCulture));
                eventInfo.Append(", CiSc");
                eventInfo.AppendLine(gsmServingCellIdentity == null ? "-" : gsmServingCellIdentity.Value.ToString(CultureInfo.InvariantCulture));
            }
            // The GSM block stands alone, while LTE is an else of the WCDMA block. Any other
            // technology gets only the first three entries.
            if (radioTechnology == RadioTechnology.Wcdma)
            {
                eventInfo.Append(", Lac");
                eventInfo.AppendLine(servingLocationAreaCode == null ? "-" : servingLocationAreaCode.Value.ToString(CultureInfo.InvariantCulture));
                eventInfo.Append(", RncId");
                eventInfo.AppendLine(utranServingCellRrcCellIdentityCiPart == null ? "-" : utranServingCellRrcCellIdentityCiPart.Value.ToString(CultureInfo.InvariantCulture));
            }
            else if (radioTechnology == RadioTechnology.Lte)
            {
                eventInfo.Append(", Tac");
                eventInfo.AppendLine(servingTac == null ? "-" : servingTac.Value.ToString(CultureInfo.InvariantCulture));

                eventInfo.Append(", Psc");
                eventInfo.AppendLine(epsServingCellRrcCellIdentity == null ? "-" : epsServingCellRrcCellIdentity.Value.ToString(CultureInfo.InvariantCulture));
            }

            return eventInfo.ToString();
        }

        /// <summary>
        /// The result stays false unless GSM is current and all four values are known. So moving
        /// off GSM, or losing one value, emits an exit once if the last recorded GSM result was
        /// enter or nothing is recorded.
        /// </summary>
        private void CheckForGsmEvent(UtcTime utcTime)
        {
            bool isWhiteList = false;
            if (currentRadioTechnology == RadioTechnology.Gsm && servingGalsaren != null && servingMnc != null
                && servingLocationAreaCode != null && gsmServingCellIdentity != null)
            {
                isWhiteList = WhiteListHandler.Instance.IsWhiteList(
                    RadioTechnology.Gsm,
                    servingGalsaren.Value,
                    servingMnc.Value,
                    servingLocationAreaCode.Value,
                    gsmServingCellIdentity.Value);
            }

            if (CheckIfEventShouldBeGenerated(RadioTechnology.Gsm, isWhiteList))
                GenerateEvent(utcTime, RadioTechnology.Gsm, isWhiteList, GetEventInfo(RadioTechnology.Gsm));
        }

        /// <summary>
        /// On WCDMA with both codes known there are three cases. With a complete cell, the list
        /// decides. With an incomplete cell, if a list exists for those codes, an exit is emitted
        /// only when nothing has been recorded yet. Otherwise an exit is emitted when the recorded
        /// result differs. Off WCDMA, or with a code missing, a change to false emits an exit.
        /// </summary>
        private void CheckForWcdmaEvent(UtcTime utcTime)
        {
            if (currentRadioTechnology == RadioTechnology.Wcdma && servingGalsaren != null && servingMnc != null)
            {
                if (servingLocationAreaCode != null && utranServingCellRrcCellIdentityCiPart != null)
                {
                    var isWhiteList = WhiteListHandler.Instance.IsWhiteList(
                        RadioTechnology.Wcdma,
                        servingGalsaren.Value,
                        servingMnc.Value,
                        servingLocationAreaCode.Value,
                        utranServingCellRrcCellIdentityCiPart.Value);

                    if (CheckIfEventShouldBeGenerated(RadioTechnology.Wcdma, isWhiteList))
                        GenerateEvent(utcTime, RadioTechnology.Wcdma, isWhiteList, GetEventInfo(RadioTechnology.Wcdma));
                }
                else if (WhiteListHandler.Instance.WhiteListExsists(RadioTechnology.Wcdma, servingGalsaren.Value, servingMnc.Value))
                {
                    // When a list exists for these codes, a recorded enter is kept while the cell
                    // values are incomplete, so no exit follows.
                    if (!IsAnyEventGenerated(RadioTechnology.Wcdma))
                        GenerateEvent(utcTime, RadioTechnology.Wcdma, false, GetEventInfo(RadioTechnology.Wcdma));                    
                }
                else if (CheckIfEventShouldBeGenerated(RadioTechnology.Wcdma, false))
                {
                    GenerateEvent(utcTime, RadioTechnology.Wcdma, false, GetEventInfo(RadioTechnology.Wcdma));
                }
            }
            else if (CheckIfEventShouldBeGenerated(RadioTechnology.Wcdma, false))
            {
                GenerateEvent(utcTime, RadioTechnology.Wcdma, false, GetEventInfo(RadioTechnology.Wcdma));
            }
        }

        private void CheckForLteEvent(UtcTime utcTime)
        {
            var isWhiteList = false;
            if (currentRadioTechnology == RadioTechnology.Lte && servingGalsaren != null && servingMnc != null
                && servingTac != null && epsServingCellRrcCellIdentity != null)
            {
                isWhiteList = WhiteListHandler.Instance.IsWhiteList(RadioTechnology.Lte,
                        servingGalsaren.Value,
                        servingMnc.Value,
                        servingTac.Value,
                        epsServingCellRrcCellIdentity.Value);
            }

            if (CheckIfEventShouldBeGenerated(RadioTechnology.Lte, isWhiteList))
                GenerateEvent(utcTime, RadioTechnology.Lte, isWhiteList, GetEventInfo(RadioTechnology.Lte));
        }

        /// <summary>
        /// Any element that is null or not in context sets Unknown, and every check then treats its
        /// technology as not current.
        /// </summary>
        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            currentRadioTechnology = RadioTechnology.Unknown;
            if (ie.IsNotNullAndInContext())
                currentRadioTechnology = ie.Value;

            timeToUpdate = true;
        }

        private void OnServingMobileCountryCode(ServingMobileCountryCode ie)
        {
            // Reset first, so an element that is not in context, or that has no integer value,
            // clears the stored code.
            servingGalsaren = null;
            if (ie.IsNotNullAndInContext())
            {
                int? value;
                if ((value = ie.ToInt32()) != null)
                {
                    // The int is cast to ushort, which in an unchecked context keeps the low 16
                    // bits: 65537 would become 1.
                    servingGalsaren = (ushort)(value);
                }
            }
            timeToUpdate = true;
        }

        private void OnServingMobileNetworkCode(ServingMobileNetworkCode ie)
        {
            servingMnc = null;
            if (ie.IsNotNullAndInContext())
            {
                int? value;
                if ((value = ie.ToInt32()) != null)
                {
                    // Same cast as for the country code. Values outside 0 to 65535 wrap when
                    // unchecked.
                    servingMnc = (ushort)(value);
                }
            }
            timeToUpdate = true;
        }

        private void OnGsmServingCellIdentity(GsmServingCellIdentity ie)
        {
            // A value that is null or not in context stores null, which makes the GSM lookup skip
            // and the result count as exit.
            gsmServingCellIdentity = ie.IsNotNullAndInContext() ? ie.ToInt32() : null;
            timeToUpdate = true;
        }

        private void OnServingLocationAreaCode(ServingLocationAreaCode ie)
        {
            servingLocationAreaCode = ie.IsNotNullAndInContext() ? ie.ToInt32() : null;
            timeToUpdate = true;
        }

        private void OnUtranServingCellRrcCellIdentity(UtranServingCellRrcCellIdentity ie)
        {
            // The argument 2 is passed to ToInt32 as it stands. A null result makes the WCDMA
            // check take its incomplete-cell cases.
            utranServingCellRrcCellIdentityCiPart = ie.IsNotNullAndInContext() ? ie.ToInt32(2) : null;
            timeToUpdate = true;
        }

        private void OnEpsServingCellTrackingAreaCode(EpsServingCellTrackingAreaCode ie)
        {
            // A missing tracking area code blocks the LTE lookup, so the result counts as exit.
            servingTac = ie.IsNotNullAndInContext() ? ie.ToInt32() : null;
            timeToUpdate = true;
        }

        private void OnEpsServingCellRrcCellIdentity(EpsServingCellRrcCellIdentity ie)
        {
            // Together with servingTac, this value must be non-null before the LTE lookup runs.
            epsServingCellRrcCellIdentity = ie.IsNotNullAndInContext() ? ie.ToInt32() : null;
            timeToUpdate = true;
        }

        private void OnServiceInformation(ServiceInformation si)
        {
            // Only the Started action sets the flag; every other action is ignored.
            if (si.Action == ServiceAction.Started)
            {
                Tracer.Write(TraceCategory.Refinement, TraceEventType.Verbose, "Umts optimizer or Texo is start analysing");
                regenerateLastEvents = true;
            }
        }

        private void OnWaitForEventActivity(WaitForEventNotification notification)
        {
            // Both conditions must hold: one of the listed event ids is present, and one of the
            // listed provider instances is this composer's. Otherwise the notification is ignored.
            if (notification != null && notification.Events.Any(eventId => (int)eventId == 118451 || (int)eventId == 118452 || (int)eventId == 118453 || (int)eventId == 118454 || (int)eventId == 118455 || (int)eventId == 118456)
                && notification.ProviderInstanceIdentities.Any(id => id.ProviderInstanceIdentity == this.ProviderInstanceIdentity.ProviderInstanceIdentity))
            {
                Tracer.Write(TraceCategory.Refinement, TraceEventType.Verbose, "Enter whitelist composer subscribance, time for regeneration");
                // A later matching notification replaces an earlier time that is still pending, so
                // only one delayed re-emission happens.
                regenerateLastEventsDelayed = notification.UtcTime;
            }
        }
        #endregion Event handling
    }
}
