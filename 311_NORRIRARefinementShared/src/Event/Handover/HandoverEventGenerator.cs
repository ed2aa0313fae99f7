/*
 * Turns a stream of decoded radio messages and information elements into handover events by
 * routing each item to a handler for its identity. Message handlers forward to the current
 * handover state object held by the shared HandoverEventContext and pass that context along, so
 * the state decides what to do and can replace itself. Information element handlers update
 * serving-cell and neighbour data on the context instead of going through the state.
 * EventGeneratorTask exposes the routing as a composer task, and the context forwards what it
 * produces to the sink given to the constructor.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared.Event.Handover
{
    /// <summary>
    /// Consumers hold one instance per input stream, read EventGeneratorTask to plug it into the
    /// composer and can inspect CurrentHandoverState. All mutable state lives in the single
    /// HandoverEventContext, so the dispatch tables never change once construction finishes.
    /// </summary>
    internal class HandoverEventGenerator
    {
        /// <summary>
        /// Maps each handled information element identity to a wrapper that casts the element to
        /// its concrete type and passes it to the context. An identity missing from this map is
        /// never matched by the third receiver, so that element is ignored.
        /// </summary>
        private readonly Dictionary<IdentityRepository.InformationElementIdentity, Action<NORRIRA.DataModel.IIdentifiable>> informationElementHandlerFunctions;
        /// <summary>
        /// Shared by every handler and by the timeout check. It carries the current state, the
        /// latest serving and neighbour data and the sink, so its single instance must live as long
        /// as the generator.
        /// </summary>
        private readonly HandoverEventContext eventContext;
        /// <summary>
        /// Maps each handled message identity to its forwarding method. Membership in this map is
        /// what the second receiver tests, so adding an entry here is enough to start handling a
        /// new message type.
        /// </summary>
        private readonly Dictionary<IdentityRepository.MessageIdentity, Action<NORRIRA.DataModel.IIdentifiable>> messageHandlerFunctions;

        /// <summary>
        /// The sink is given only to the context, which forwards events to it. The generator never
        /// calls the sink directly.
        /// </summary>
        internal HandoverEventGenerator(IHandoverEventSink eventSink)
        {
            // Both tables must exist before the registrations below fill them. The indexer
            // assignment used for registration overwrites a duplicate key silently instead of
            // throwing, so a second registration for the same identity replaces the first.
            this.messageHandlerFunctions = new Dictionary<IdentityRepository.MessageIdentity, Action<NORRIRA.DataModel.IIdentifiable>>();
            this.informationElementHandlerFunctions = new Dictionary<IdentityRepository.InformationElementIdentity, Action<NORRIRA.DataModel.IIdentifiable>>();
            // The context is built before the handlers are bound, but those bound methods read
            // eventContext only when they are called, so either order works here.
            this.eventContext = new HandoverEventContext(eventSink);
            // Each entry binds an instance method as a delegate. The handler therefore always uses
            // this generator's context and reads the state that is current when a message arrives,
            // not the state that existed at construction.
            this.messageHandlerFunctions[IdentityRepository.MessageIdentity.GsmAssignmentCommand] = new Action<NORRIRA.DataModel.IIdentifiable>(this.OnGsmAssignmentCommand);
            this.messageHandlerFunctions[IdentityRepository.MessageIdentity.GsmAssignmentComplete] = new Action<NORRIRA.DataModel.IIdentifiable>(this.OnGsmAssignmentComplete);
            this.messageHandlerFunctions[IdentityRepository.MessageIdentity.GsmHandoverFailure] = new Action<NORRIRA.DataModel.IIdentifiable>(this.OnGsmHandoverFailure);
            this.messageHandlerFunctions[IdentityRepository.MessageIdentity.GsmAssignmentFailure] = new Action<NORRIRA.DataModel.IIdentifiable>(this.OnGsmAssignmentFailure);
            this.messageHandlerFunctions[IdentityRepository.MessageIdentity.GsmPhysicalInformation] = new Action<NORRIRA.DataModel.IIdentifiable>(this.OnGsmPhysicalInformation);
            this.messageHandlerFunctions[IdentityRepository.MessageIdentity.GsmHandoverCommand] = new Action<NORRIRA.DataModel.IIdentifiable>(this.OnGsmHandoverCommand);
            this.messageHandlerFunctions[IdentityRepository.MessageIdentity.GsmHandoverComplete] = new Action<NORRIRA.DataModel.IIdentifiable>(this.OnGsmHandoverComplete);
            this.messageHandlerFunctions[IdentityRepository.MessageIdentity.GsmIntersystemToUtranHandoverCommand] = new Action<NORRIRA.DataModel.IIdentifiable>(this.OnGsmIntersystemToUtranHandoverCommand);
            this.messageHandlerFunctions[IdentityRepository.MessageIdentity.HandoverFromUtranCommandGsm] = new Action<NORRIRA.DataModel.IIdentifiable>(this.OnHandoverFromUtranCommandGsm);
            this.messageHandlerFunctions[IdentityRepository.MessageIdentity.HandoverToUtranComplete] = new Action<NORRIRA.DataModel.IIdentifiable>(this.OnHandoverToUtranComplete);
            this.messageHandlerFunctions[IdentityRepository.MessageIdentity.HandoverFromUtranFailure] = new Action<NORRIRA.DataModel.IIdentifiable>(this.OnHandoverFromUtranFailure);
            this.messageHandlerFunctions[IdentityRepository.MessageIdentity.MeasurementControl] = new Action<NORRIRA.DataModel.IIdentifiable>(this.OnMeasurementControl);
            this.messageHandlerFunctions[IdentityRepository.MessageIdentity.CellChangeOrderFromUtran] = new Action<NORRIRA.DataModel.IIdentifiable>(this.OnCellChangeOrderFromUtran);
            this.messageHandlerFunctions[IdentityRepository.MessageIdentity.CellChangeOrderFromUtranFailure] = new Action<NORRIRA.DataModel.IIdentifiable>(this.OnCellChangeOrderFromUtranFailure);
            this.messageHandlerFunctions[IdentityRepository.MessageIdentity.PritatroGsmIdleModeReport] = new Action<NORRIRA.DataModel.IIdentifiable>(this.OnPritatroGsmIdleModeReport);
            // Four system information message types share one handler. The state sees them all
            // through OnGsmDedicatedSystemInformation and cannot tell them apart except by
            // inspecting the message itself.
            this.messageHandlerFunctions[IdentityRepository.MessageIdentity.GsmSystemInformationType1Message] = new Action<NORRIRA.DataModel.IIdentifiable>(this.OnGsmDedicatedSystemInformation);
            this.messageHandlerFunctions[IdentityRepository.MessageIdentity.GsmSystemInformationType2BisMessage] = new Action<NORRIRA.DataModel.IIdentifiable>(this.OnGsmDedicatedSystemInformation);
            this.messageHandlerFunctions[IdentityRepository.MessageIdentity.GsmSystemInformationType2TerMessage] = new Action<NORRIRA.DataModel.IIdentifiable>(this.OnGsmDedicatedSystemInformation);
            this.messageHandlerFunctions[IdentityRepository.MessageIdentity.GsmSystemInformationType2QuaterMessage] = new Action<NORRIRA.DataModel.IIdentifiable>(this.OnGsmDedicatedSystemInformation);
            // Both packet system information types likewise collapse onto the single
            // OnGsmPacketDedicatedMessage handler.
            this.messageHandlerFunctions[IdentityRepository.MessageIdentity.GsmPacketSystemInformationType16Message] = new Action<NORRIRA.DataModel.IIdentifiable>(this.OnGsmPacketDedicatedMessage);
            this.messageHandlerFunctions[IdentityRepository.MessageIdentity.GsmPacketSystemInformationType17Message] = new Action<NORRIRA.DataModel.IIdentifiable>(this.OnGsmPacketDedicatedMessage);
            this.messageHandlerFunctions[IdentityRepository.MessageIdentity.GsmHandoverToGanAccess] = new Action<NORRIRA.DataModel.IIdentifiable>(this.OnGsmHandoverToGanAccess);
            this.messageHandlerFunctions[IdentityRepository.MessageIdentity.GsmHandoverToGanComplete] = new Action<NORRIRA.DataModel.IIdentifiable>(this.OnGsmHandoverToGanComplete);
            this.messageHandlerFunctions[IdentityRepository.MessageIdentity.GanHandoverToGsmCommand] = new Action<NORRIRA.DataModel.IIdentifiable>(this.OnGanHandoverToGsmCommand);
            this.messageHandlerFunctions[IdentityRepository.MessageIdentity.GanHandoverToGsmFailure] = new Action<NORRIRA.DataModel.IIdentifiable>(this.OnGanHandoverToGsmFailure);
            this.messageHandlerFunctions[IdentityRepository.MessageIdentity.GanRegisterRequest] = new Action<NORRIRA.DataModel.IIdentifiable>(this.OnGanRegisterRequest);
            this.messageHandlerFunctions[IdentityRepository.MessageIdentity.GanRegisterReject] = new Action<NORRIRA.DataModel.IIdentifiable>(this.OnGanRegisterReject);
            this.messageHandlerFunctions[IdentityRepository.MessageIdentity.GanRegisterAccept] = new Action<NORRIRA.DataModel.IIdentifiable>(this.OnGanRegisterAccept);
            this.messageHandlerFunctions[IdentityRepository.MessageIdentity.GanRegisterRedirect] = new Action<NORRIRA.DataModel.IIdentifiable>(this.OnGanRegisterRedirect);
            this.messageHandlerFunctions[IdentityRepository.MessageIdentity.GanRegisterUpdateDownlink] = new Action<NORRIRA.DataModel.IIdentifiable>(this.OnGanRegisterUpdateDownlink);
            this.messageHandlerFunctions[IdentityRepository.MessageIdentity.GanDeregister] = new Action<NORRIRA.DataModel.IIdentifiable>(this.OnGanDeregister);
            this.messageHandlerFunctions[IdentityRepository.MessageIdentity.HandoverToUtranCommand] = new Action<NORRIRA.DataModel.IIdentifiable>(this.OnHandoverToUtranCommand);
            this.messageHandlerFunctions[IdentityRepository.MessageIdentity.EpsMobilityFromEutraCommand] = new Action<NORRIRA.DataModel.IIdentifiable>(this.OnEpsMobilityFromEutraCommand);
            this.messageHandlerFunctions[IdentityRepository.MessageIdentity.EpsRrcConnectionReestablishmentRequest] = new Action<NORRIRA.DataModel.IIdentifiable>(this.OnEpsRrcConnectionReestablishmentRequest);
            this.messageHandlerFunctions[IdentityRepository.MessageIdentity.HandoverFromUtranCommandEutra] = new Action<NORRIRA.DataModel.IIdentifiable>(this.OnHandoverFromUtranCommandEutra);
            this.messageHandlerFunctions[IdentityRepository.MessageIdentity.EpsRrcConnectionReconfigurationComplete] = new Action<NORRIRA.DataModel.IIdentifiable>(this.OnEpsRrcConnectionReconfigurationComplete);
            this.messageHandlerFunctions[IdentityRepository.MessageIdentity.EpsRrcConnectionReconfiguration] = new Action<NORRIRA.DataModel.IIdentifiable>(this.OnEpsRrcConnectionReconfiguration);
            // Information elements are registered in a separate table because their identity enum
            // differs from the message enum. Registering an element under the message table would
            // make the cast in the predicate read the wrong enum.
            this.informationElementHandlerFunctions[IdentityRepository.InformationElementIdentity.GsmChannelType] = new Action<NORRIRA.DataModel.IIdentifiable>(this.OnGsmChannelType);
            this.informationElementHandlerFunctions[IdentityRepository.InformationElementIdentity.RadioTechnology] = new Action<NORRIRA.DataModel.IIdentifiable>(this.OnRadioTechnology);
            this.informationElementHandlerFunctions[IdentityRepository.InformationElementIdentity.GsmServingBsic] = new Action<NORRIRA.DataModel.IIdentifiable>(this.OnGsmServingBsic);
            this.informationElementHandlerFunctions[IdentityRepository.InformationElementIdentity.GsmArfcnBcch] = new Action<NORRIRA.DataModel.IIdentifiable>(this.OnGsmArfcnBcch);
            this.informationElementHandlerFunctions[IdentityRepository.InformationElementIdentity.Mode] = new Action<NORRIRA.DataModel.IIdentifiable>(this.OnMode);
            this.informationElementHandlerFunctions[IdentityRepository.InformationElementIdentity.EquipmentDisconnect] = new Action<NORRIRA.DataModel.IIdentifiable>(this.OnEquipmentDisconnect);
            this.informationElementHandlerFunctions[IdentityRepository.InformationElementIdentity.GsmNeighborArfcn] = new Action<NORRIRA.DataModel.IIdentifiable>(this.OnGsmNeighborArfcn);
            this.informationElementHandlerFunctions[IdentityRepository.InformationElementIdentity.GsmNeighborBsic] = new Action<NORRIRA.DataModel.IIdentifiable>(this.OnGsmNeighborBsic);
            this.informationElementHandlerFunctions[IdentityRepository.InformationElementIdentity.EpsServingCellDownlinkEarfcn] = new Action<NORRIRA.DataModel.IIdentifiable>(this.OnEpsServingCellDownlinkEarfcn);
            this.informationElementHandlerFunctions[IdentityRepository.InformationElementIdentity.EpsServingCellIdentity] = new Action<NORRIRA.DataModel.IIdentifiable>(this.OnEpsServingCellIdentity);
        }

        /// <summary>
        /// A new composite task is built on every read, but all of its closures capture this
        /// generator, so every copy shares the same dispatch tables and context.
        /// </summary>
        internal IComposerTask EventGeneratorTask
        {
            get
            {
                // The three receivers differ in their predicates. The first accepts every message,
                // whether or not it has a handler, and runs the timeout check against the state
                // current at that moment. The second accepts only messages whose identity has a
                // registered handler. The third accepts only registered information elements. A
                // registered message satisfies the first two predicates, and both are listed in
                // this array.
                return ComposerTaskBuilder.Multi(new IComposerTask[3]
                {
                    ComposerTaskBuilder.Receive<NORRIRA.DataModel.IIdentifiable>((Predicate<NORRIRA.DataModel.IIdentifiable>) (msg => msg.IsMessage()), new ComposerHandler<NORRIRA.DataModel.IIdentifiable>((Action<NORRIRA.DataModel.IIdentifiable>) (msg => this.eventContext.CheckTimeouts(msg, this.eventContext.CurrentState, this.eventContext)))),
                    ComposerTaskBuilder.Receive<NORRIRA.DataModel.IIdentifiable>((Predicate<NORRIRA.DataModel.IIdentifiable>) (iid =>
                    {
                        // IsMessage is tested before the enum cast so that an information
                        // element's identity value is never read as a MessageIdentity. An
                        // unregistered message or any non-message returns false here and is left
                        // to the other receivers.
                        if (iid.IsMessage())
                            return this.messageHandlerFunctions.ContainsKey((IdentityRepository.MessageIdentity) iid.IdentityValue);
                        else
                            return false;
                    }), new ComposerHandler<NORRIRA.DataModel.IIdentifiable>(this.OnMessage)),
                    ComposerTaskBuilder.Receive<NORRIRA.DataModel.IIdentifiable>((Predicate<NORRIRA.DataModel.IIdentifiable>) (iid =>
                    {
                        // This receiver mirrors the message receiver. Only items that report
                        // IsInformationElement have their identity cast to
                        // InformationElementIdentity and looked up.
                        if (iid.IsInformationElement())
                            return this.informationElementHandlerFunctions.ContainsKey((IdentityRepository.InformationElementIdentity) iid.IdentityValue);
                        else
                            return false;
                    }), new ComposerHandler<NORRIRA.DataModel.IIdentifiable>(this.OnInformationElement))
                });
            }
        }

        /// <summary>
        /// The value is read through to the context on every access. A caller that keeps the
        /// returned object may hold a state that the next dispatched message has already replaced.
        /// </summary>
        internal IHandoverState CurrentHandoverState
        {
            get
            {
                return this.eventContext.CurrentState;
            }
        }

        /// <summary>
        /// The receiver's predicate guarantees that the key exists. Calling this method for an
        /// unregistered identity would throw KeyNotFoundException from the dictionary indexer
        /// instead of ignoring the message.
        /// </summary>
        private void OnMessage(NORRIRA.DataModel.IIdentifiable iid)
        {
            this.messageHandlerFunctions[(IdentityRepository.MessageIdentity) iid.IdentityValue](iid);
        }

        /// <summary>
        /// This method has the same precondition as OnMessage. It relies on the third receiver's
        /// predicate having checked both IsInformationElement and table membership first.
        /// </summary>
        private void OnInformationElement(NORRIRA.DataModel.IIdentifiable iid)
        {
            this.informationElementHandlerFunctions[(IdentityRepository.InformationElementIdentity) iid.IdentityValue](iid);
        }

        /// <summary>
        /// Every message handler follows the same pattern. It reads CurrentState at call time and
        /// hands it both the context and the message, so a state that switches CurrentState during
        /// this call affects only later messages.
        /// </summary>
        private void OnGsmAssignmentComplete(NORRIRA.DataModel.IIdentifiable msg)
        {
            this.eventContext.CurrentState.OnGsmAssignmentComplete(this.eventContext, msg);
        }

        private void OnGsmAssignmentCommand(NORRIRA.DataModel.IIdentifiable msg)
        {
            this.eventContext.CurrentState.OnGsmAssignmentCommand(this.eventContext, msg);
        }

        private void OnGsmHandoverFailure(NORRIRA.DataModel.IIdentifiable msg)
        {
            this.eventContext.CurrentState.OnGsmHandoverFailure(this.eventContext, msg);
        }

        private void OnGsmAssignmentFailure(NORRIRA.DataModel.IIdentifiable msg)
        {
            this.eventContext.CurrentState.OnGsmAssignmentFailure(this.eventContext, msg);
        }

        private void OnGsmPhysicalInformation(NORRIRA.DataModel.IIdentifiable msg)
        {
            this.eventContext.CurrentState.OnGsmPhysicalInformation(this.eventContext, msg);
        }

        private void OnGsmHandoverCommand(NORRIRA.DataModel.IIdentifiable msg)
        {
            this.eventContext.CurrentState.OnGsmHandoverCommand(this.eventContext, msg);
        }

        private void OnGsmHandoverComplete(NORRIRA.DataModel.IIdentifiable msg)
        {
            this.eventContext.CurrentState.OnGsmHandoverComplete(this.eventContext, msg);
        }

        private void OnGsmIntersystemToUtranHandoverCommand(NORRIRA.DataModel.IIdentifiable msg)
        {
            this.eventContext.CurrentState.OnGsmIntersystemToUtranHandoverCommand(this.eventContext, msg);
        }

        private void OnGsmDedicatedSystemInformation(NORRIRA.DataModel.IIdentifiable msg)
        {
            this.eventContext.CurrentState.OnGsmDedicatedSystemInformation(this.eventContext, msg);
        }

        private void OnGsmPacketDedicatedMessage(NORRIRA.DataModel.IIdentifiable msg)
        {
            this.eventContext.CurrentState.OnGsmPacketDedicatedMessage(this.eventContext, msg);
        }

        private void OnHandoverFromUtranCommandGsm(NORRIRA.DataModel.IIdentifiable msg)
        {
            this.eventContext.CurrentState.OnHandoverFromUtranCommandGsm(this.eventContext, msg);
        }

        private void OnHandoverToUtranCommand(NORRIRA.DataModel.IIdentifiable msg)
        {
            this.eventContext.CurrentState.OnHandoverToUtranCommand(this.eventContext, msg);
        }

        private void OnHandoverToUtranComplete(NORRIRA.DataModel.IIdentifiable msg)
        {
            this.eventContext.CurrentState.OnHandoverToUtranComplete(this.eventContext, msg);
        }

        private void OnHandoverFromUtranFailure(NORRIRA.DataModel.IIdentifiable msg)
        {
            this.eventContext.CurrentState.OnHandoverFromUtranFailure(this.eventContext, msg);
        }

        private void OnMeasurementControl(NORRIRA.DataModel.IIdentifiable msg)
        {
            this.eventContext.CurrentState.OnMeasurementControl(this.eventContext, msg);
        }

        private void OnCellChangeOrderFromUtran(NORRIRA.DataModel.IIdentifiable msg)
        {
            this.eventContext.CurrentState.OnCellChangeOrderFromUtran(this.eventContext, msg);
        }

        private void OnCellChangeOrderFromUtranFailure(NORRIRA.DataModel.IIdentifiable msg)
        {
            this.eventContext.CurrentState.OnCellChangeOrderFromUtranFailure(this.eventContext, msg);
        }

        private void OnGsmHandoverToGanAccess(NORRIRA.DataModel.IIdentifiable msg)
        {
            this.eventContext.CurrentState.OnGsmHandoverToGanAccess(this.eventContext, msg);
        }

        private void OnGsmHandoverToGanComplete(NORRIRA.DataModel.IIdentifiable msg)
        {
            this.eventContext.CurrentState.OnGsmHandoverToGanComplete(this.eventContext, msg);
        }

        private void OnGanHandoverToGsmCommand(NORRIRA.DataModel.IIdentifiable msg)
        {
            this.eventContext.CurrentState.OnGanHandoverToGsmCommand(this.eventContext, msg);
        }

        private void OnGanHandoverToGsmFailure(NORRIRA.DataModel.IIdentifiable msg)
        {
            this.eventContext.CurrentState.OnGanHandoverToGsmFailure(this.eventContext, msg);
        }

        private void OnGanRegisterRequest(NORRIRA.DataModel.IIdentifiable msg)
        {
            this.eventContext.CurrentState.OnGanRegisterRequest(this.eventContext, msg);
        }

        private void OnGanRegisterReject(NORRIRA.DataModel.IIdentifiable msg)
        {
            this.eventContext.CurrentState.OnGanRegisterReject(this.eventContext, msg);
        }

        /// <summary>
        /// Unlike most handlers, this one casts to RegisterAccept before calling the state. An
        /// object carrying this identity that is not a RegisterAccept makes the cast throw
        /// InvalidCastException rather than reaching the state.
        /// </summary>
        private void OnGanRegisterAccept(NORRIRA.DataModel.IIdentifiable msg)
        {
            this.eventContext.CurrentState.OnGanRegisterAccept(this.eventContext, (RegisterAccept) msg);
        }

        private void OnGanRegisterRedirect(NORRIRA.DataModel.IIdentifiable msg)
        {
            this.eventContext.CurrentState.OnGanRegisterRedirect(this.eventContext, msg);
        }

        /// <summary>
        /// The cast to RegisterUpdateDownlink has the same contract as the RegisterAccept handler.
        /// The identity must always come with that concrete type.
        /// </summary>
        private void OnGanRegisterUpdateDownlink(NORRIRA.DataModel.IIdentifiable msg)
        {
            this.eventContext.CurrentState.OnGanRegisterUpdateDownlink(this.eventContext, (RegisterUpdateDownlink) msg);
        }

        private void OnGanDeregister(NORRIRA.DataModel.IIdentifiable msg)
        {
            this.eventContext.CurrentState.OnGanDeregister(this.eventContext, msg);
        }

        /// <summary>
        /// The three EPS handlers that cast, this one plus those for reestablishment request and
        /// reconfiguration, hand the state a typed L3Eps message so it can read fields directly.
        /// Reconfiguration complete and the UTRAN-to-EUTRA command stay untyped.
        /// </summary>
        private void OnEpsMobilityFromEutraCommand(NORRIRA.DataModel.IIdentifiable msg)
        {
            this.eventContext.CurrentState.OnEpsMobilityFromEutraCommand(this.eventContext, (NORRIRA.Decoder.Messages.L3Eps.EpsMobilityFromEutraCommand) msg);
        }

        private void OnEpsRrcConnectionReestablishmentRequest(NORRIRA.DataModel.IIdentifiable msg)
        {
            this.eventContext.CurrentState.OnEpsRrcConnectionReestablishmentRequest(this.eventContext, (NORRIRA.Decoder.Messages.L3Eps.EpsRrcConnectionReestablishmentRequest) msg);
        }

        private void OnHandoverFromUtranCommandEutra(NORRIRA.DataModel.IIdentifiable msg)
        {
            this.eventContext.CurrentState.OnHandoverFromUtranCommandEutra(this.eventContext, msg);
        }

        private void OnEpsRrcConnectionReconfigurationComplete(NORRIRA.DataModel.IIdentifiable msg)
        {
            this.eventContext.CurrentState.OnEpsRrcConnectionReconfigurationComplete(this.eventContext, msg);
        }

        private void OnEpsRrcConnectionReconfiguration(NORRIRA.DataModel.IIdentifiable msg)
        {
            this.eventContext.CurrentState.OnEpsRrcConnectionReconfiguration(this.eventContext, (NORRIRA.Decoder.Messages.L3Eps.EpsRrcConnectionReconfiguration) msg);
        }

        /// <summary>
        /// The idle mode report goes through the state like the dedicated-mode messages, so the
        /// state decides whether it means anything outside an active procedure.
        /// </summary>
        private void OnPritatroGsmIdleModeReport(NORRIRA.DataModel.IIdentifiable msg)
        {
            this.eventContext.CurrentState.OnPritatroGsmIdleModeReport(this.eventContext, msg);
        }

        /// <summary>
        /// The first six element handlers call methods on the context rather than on the state, so
        /// these elements update context data whatever handover state is current.
        /// </summary>
        private void OnGsmChannelType(NORRIRA.DataModel.IIdentifiable ie)
        {
            this.eventContext.OnGsmChannelType((NORRIRA.InformationElement.GsmChannelType) ie);
        }

        private void OnRadioTechnology(NORRIRA.DataModel.IIdentifiable ie)
        {
            this.eventContext.OnRadioTechnology((NORRIRA.InformationElement.RadioTechnology) ie);
        }

        private void OnGsmServingBsic(NORRIRA.DataModel.IIdentifiable ie)
        {
            this.eventContext.OnGsmServingBsic((NORRIRA.InformationElement.GsmServingBsic) ie);
        }

        private void OnGsmArfcnBcch(NORRIRA.DataModel.IIdentifiable ie)
        {
            this.eventContext.OnGsmArfcnBcch((NORRIRA.InformationElement.GsmArfcnBcch) ie);
        }

        private void OnMode(NORRIRA.DataModel.IIdentifiable ie)
        {
            this.eventContext.OnMode((NORRIRA.InformationElement.Mode) ie);
        }

        private void OnEquipmentDisconnect(NORRIRA.DataModel.IIdentifiable ie)
        {
            this.eventContext.OnEquipmentDisconnect((NORRIRA.InformationElement.EquipmentDisconnect) ie);
        }

        /// <summary>
        /// The last four element handlers only store the newest value on the context, replacing the
        /// previous one. A state reading these properties later sees the most recent element
        /// received before the message it is handling, not necessarily the one that arrived
        /// alongside it.
        /// </summary>
        private void OnGsmNeighborArfcn(NORRIRA.DataModel.IIdentifiable ie)
        {
            this.eventContext.CurrentGsmNeighborArfcn = (NORRIRA.InformationElement.GsmNeighborArfcn) ie;
        }

        private void OnGsmNeighborBsic(NORRIRA.DataModel.IIdentifiable ie)
        {
            this.eventContext.CurrentGsmNeighborBsic = (NORRIRA.InformationElement.GsmNeighborBsic) ie;
        }

        private void OnEpsServingCellDownlinkEarfcn(NORRIRA.DataModel.IIdentifiable ie)
        {
            // The serving cell's downlink EARFCN and identity are kept as the latest element
            // objects, so EPS handlers in the state can read them from the context when a later
            // message arrives.
            this.eventContext.CurrentEpsServingCellDownlinkEarfcn = (NORRIRA.InformationElement.EpsServingCellDownlinkEarfcn) ie;
        }

        private void OnEpsServingCellIdentity(NORRIRA.DataModel.IIdentifiable ie)
        {
            this.eventContext.CurrentEpsServingCellIdentity = (NORRIRA.InformationElement.EpsServingCellIdentity) ie;
        }
    }
}
