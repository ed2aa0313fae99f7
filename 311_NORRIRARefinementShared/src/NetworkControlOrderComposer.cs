/*
 * Derives a network control order value from decoded GSM and packet messages and from information
 * elements, and reports it through the inherited CreateIfChanged and CreateOutOfContext calls.
 * BaseComposerTask sends each incoming message or element to one handler, chosen by its identity.
 * The handlers share three pieces of state: the order in effect before the last packet cell change
 * order, the serving BCCH ARFCN from the latest GsmArfcnBcch element, and a per-ARFCN cache filled
 * from SystemInformation13. A valid GsmArfcnBcch must arrive before SystemInformation13 can fill
 * the cache. The cache must hold the target ARFCN before a GsmCellChange can report a value
 * instead of going out of context.
 */
using System;
using System.Linq;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.InformationElement.Internal;
using NORRIRA.Decoder.Framework;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// NetworkControlOrderComposer shared. For RAN GSM.
    /// </summary>
    [ComposerDependency(MessageIdentity.PacketCellChangeOrder)]
    [ComposerDependency(MessageIdentity.PacketMeasurementOrder)]
    [ComposerDependency(MessageIdentity.PacketSystemInformationType5)]
    [ComposerDependency(InformationElementIdentity.GsmArfcnBcch)]
    [ComposerDependency(InformationElementIdentity.GsmCellChange)]
    [ComposerDependency(InformationElementIdentity.Mode)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(MessageIdentity.PacketCellChangeFailure)]
    [ComposerDependency(MessageIdentity.PacketSystemInformationType13)]
    [ComposerDependency(MessageIdentity.SystemInformation13)]
    public abstract class NetworkControlOrderComposer : NORRIRA.InformationElement.NetworkControlOrderComposer
    {
        /// <summary>
        /// Order in effect before the most recent packet cell change order, which the failure
        /// handler falls back to. It starts at 0, and a stored 255 makes the failure handler report
        /// out of context instead.
        /// </summary>
        private byte m_latestNco = 0;
        /// <summary>
        /// Most recent GsmArfcnBcch element, stored whatever its context. SystemInformation13 is
        /// only used while this is set and valid.
        /// </summary>
        private GsmArfcnBcch m_servingArfcnBcch;
        /// <summary>
        /// Orders learned from SystemInformation13, one per BCCH ARFCN, and read back when a
        /// GsmCellChange names a target ARFCN.
        /// </summary>
        private NetworkControlOrderKeyedCollection m_networkControlOrderCollection;

        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                // Choice of receivers, each filtering on one message or element identity and
                // passing matching input to its handler. The identities are the same as the
                // ComposerDependency attributes on the class.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<PacketCellChangeOrder>(
                        msg => msg.IsMessage(MessageIdentity.PacketCellChangeOrder),
                        OnPacketCellChangeOrderMessage
                    ),
                    ComposerTaskBuilder.Receive<PacketCellChangeFailure>(
                        msg => msg.IsMessage(MessageIdentity.PacketCellChangeFailure),
                        OnPacketCellChangeFailureMessage
                    ),
                    ComposerTaskBuilder.Receive<SystemInformation13>(
                        msg => msg.IsMessage(MessageIdentity.SystemInformation13),
                        OnSystemInformation13Message
                    ),
                    ComposerTaskBuilder.Receive<PacketSystemInformationType5>(
                        msg => msg.IsMessage(MessageIdentity.PacketSystemInformationType5),
                        OnPacketSystemInformationType5Message
                    ),
                    ComposerTaskBuilder.Receive<PacketSystemInformationType13>(
                        msg => msg.IsMessage(MessageIdentity.PacketSystemInformationType13),
                        OnPacketSystemInformationType13Message
                    ),
                    ComposerTaskBuilder.Receive<PacketMeasurementOrder>(
                        msg => msg.IsMessage(MessageIdentity.PacketMeasurementOrder),
                        OnPacketMeasurementOrderMessage
                    ),
                    ComposerTaskBuilder.Receive<GsmArfcnBcch>(
                        ie => ie.IsInformationElement(InformationElementIdentity.GsmArfcnBcch),
                        OnGsmArfcnBcch
                    ),
                    ComposerTaskBuilder.Receive<GsmCellChange>(
                        ie => ie.IsInformationElement(InformationElementIdentity.GsmCellChange),
                        OnGsmCellChange
                    ),
                    ComposerTaskBuilder.Receive<Mode>(
                        ie => ie.IsInformationElement(InformationElementIdentity.Mode),
                        OnMode
                    ),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect
                    )
                );

            }
        }

        /// <summary>
        /// Saves the current order before applying the new one, so that a later
        /// PacketCellChangeFailure can restore it. Only messages that carry the GSM target part are
        /// used.
        /// </summary>
        void OnPacketCellChangeOrderMessage(PacketCellChangeOrder msg)
        {
            if (msg.TryDecodeMessage() && msg.OptionalGSM != null)
            {
                // LatestNetworkControlOrder is narrowed to byte here, and a missing value is saved
                // as 0.
                if (this.LatestNetworkControlOrder != null)
                    m_latestNco = (byte)this.LatestNetworkControlOrder.Value;
                else
                    m_latestNco = 0;

                // Default is when NetworkControlOrder not in the message
                byte networkControlOrder = 0;
                // Only 0, 1 and 2 are taken as given. Any other field value, such as 3, leaves the
                // default 0 in place.
                switch (msg.OptionalGSM.gsmTarget.ncMeasurementParameters.NETWORK_CONTROL_ORDER)
                {
                    case 0:
                    case 1:
                    case 2:
                        networkControlOrder = msg.OptionalGSM.gsmTarget.ncMeasurementParameters.NETWORK_CONTROL_ORDER;
                        break;
                }
                this.CreateIfChanged(msg.UtcTime, networkControlOrder);
            }
        }

        /// <summary>
        /// A failed cell change puts back the order saved before the PacketCellChangeOrder. For
        /// example, with 1 saved and 2 applied by the order, the failure reports 1 again.
        /// </summary>
        void OnPacketCellChangeFailureMessage(PacketCellChangeFailure msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (m_latestNco != 255)
                {
                    this.CreateIfChanged(msg.UtcTime, m_latestNco);
                }
                else
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        void OnSystemInformation13Message(SystemInformation13 msg)
        {
            // The serving ARFCN must be known and valid because GetBcchArfcn is resolved against
            // it.
            if (msg.TryDecodeMessage() && m_servingArfcnBcch != null && m_servingArfcnBcch.IsValid())
            {
                // Only the no-PBCCH part of the SI13 rest octets carries an order.
                if (msg.RestOctets.OptionalSI13 != null && msg.RestOctets.OptionalSI13.OptionalNO_PBCCH != null)
                {
                    GsmArfcn bcchArfcn = msg.GetBcchArfcn(m_servingArfcnBcch.Value);

                    // When servingArfcnBcch Valid and bcchArfcn match
                    if (bcchArfcn.Equals(m_servingArfcnBcch.Value))
                    {
                        // The order is reported every time, but the cache keeps only the first
                        // order seen for each ARFCN. A later SI13 for the same ARFCN does not
                        // replace it.
                        this.CreateIfChanged(msg.UtcTime, msg.RestOctets.OptionalSI13.OptionalNO_PBCCH.NetworkControlOrder);

                        // Checking Contains first also keeps KeyedCollection.Add from throwing on
                        // a duplicate ARFCN key.
                        if (!m_networkControlOrderCollection.Contains(bcchArfcn))
                        {
                            NetworkControlOrderItem item = new NetworkControlOrderItem(bcchArfcn, msg.RestOctets.OptionalSI13.OptionalNO_PBCCH.NetworkControlOrder);
                            m_networkControlOrderCollection.Add(item);
                        }
                    }
                }
            }
        }

        void OnPacketSystemInformationType5Message(PacketSystemInformationType5 msg)
        {
            if (msg.TryDecodeMessage() && msg.OptionalncMeasurementParameters != null)
            {
                // Passes the order field through without a range check, unlike the cell change
                // order and measurement order handlers.
                this.CreateIfChanged(msg.UtcTime, msg.OptionalncMeasurementParameters.NETWORK_CONTROL_ORDER);
            }
        }

        void OnPacketSystemInformationType13Message(PacketSystemInformationType13 msg)
        {
            if (msg.TryDecodeMessage() && msg.OptionalPBCCH_NOT_PRESENT != null)
            {
                // Reads the order from the PBCCH-not-present part, again without a range check.
                this.CreateIfChanged(msg.UtcTime, msg.OptionalPBCCH_NOT_PRESENT.NETWORK_CONTROL_ORDER);
            }
        }

        void OnPacketMeasurementOrderMessage(PacketMeasurementOrder msg)
        {
            if (msg.TryDecodeMessage() && msg.OptionalncMeasurement_Parameters != null)
            {
                byte ncoParam = msg.OptionalncMeasurement_Parameters.NETWORK_CONTROL_ORDER;
                // Values of 3 or more are dropped here and the current order is left untouched,
                // whereas the cell change order handler maps them to 0.
                if (ncoParam < 3)
                {
                    this.CreateIfChanged(msg.UtcTime, msg.OptionalncMeasurement_Parameters.NETWORK_CONTROL_ORDER);
                }
            }
        }

        void OnGsmArfcnBcch(GsmArfcnBcch ie)
        {
            // Stored before the context check, so the SI13 handler always tests the latest
            // element, even one that is out of context.
            m_servingArfcnBcch = ie;

            if (!ie.IsNotNullAndInContext())
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// Invalid elements are ignored. A valid one switches to the cached order for the target
        /// ARFCN, and an unknown or invalid target ARFCN reports out of context.
        /// </summary>
        void OnGsmCellChange(GsmCellChange ie)
        {
            if (ie.IsValid())
            {
                if (ie.Value.Arfcn.IsValid)
                {
                    GsmArfcn arfcn = ie.Value.Arfcn;
                    if (m_networkControlOrderCollection.Contains(arfcn))
                    {
                        this.CreateIfChanged(ie.UtcTime, m_networkControlOrderCollection[arfcn].NetworkControlOrder);
                    }
                    else
                    {
                        // Not having value yet
                        this.CreateOutOfContext(ie.UtcTime);
                    }
                }
                else
                {
                    // Reset context
                    this.CreateOutOfContext(ie.UtcTime);
                }
            }
        }

        void OnMode(Mode ie)
        {
            if (ie.IsNotNullAndIsValid())
            {
                // Idle and power-off detach report out of context, and other valid modes change
                // nothing.
                if (ie.Value == ModeValue.Idle || ie.Value == ModeValue.PowerOffDetach)
                {
                    this.CreateOutOfContext(ie.UtcTime);
                }
            }
            else if (ie != null && !ie.InContext)
            {
                // Mode info is not valid
                this.CreateOutOfContext(ie.UtcTime);
            }
        }

        void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Only a valid disconnect element reports out of context.
            if (ie.IsValid())
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }
    }

    /// <summary>
    /// Pairs a BCCH ARFCN with the order broadcast on it, fixed at construction, and is held in
    /// NetworkControlOrderKeyedCollection.
    /// </summary>
    internal class NetworkControlOrderItem
    {
        private byte m_networkControlOrder;
        private GsmArfcn m_arfcn;

        public NetworkControlOrderItem(GsmArfcn arfcn, byte networkControlOrder)
        {
            this.m_arfcn = arfcn;
            this.m_networkControlOrder = networkControlOrder;
        }

        public override int GetHashCode()
        {
            // Combines both fields with XOR, so items with equal ARFCN and order get equal hashes.
            return this.Arfcn.GetHashCode() ^ this.NetworkControlOrder.GetHashCode();
        }

        public GsmArfcn Arfcn
        {
            get { return this.m_arfcn; }
        }
        public byte NetworkControlOrder
        {
            get { return this.m_networkControlOrder; }
        }
    }

    /// <summary>
    /// Keys items by ARFCN, which gives the Contains and indexer lookups that the SI13 and cell
    /// change handlers use and admits one item per ARFCN.
    /// </summary>
    internal class NetworkControlOrderKeyedCollection : System.Collections.ObjectModel.KeyedCollection<GsmArfcn, NetworkControlOrderItem>
    {
        protected override NORRIRA.Business.GsmArfcn GetKeyForItem(NetworkControlOrderItem item)
        {
            return item.Arfcn;
        }
    }
}
