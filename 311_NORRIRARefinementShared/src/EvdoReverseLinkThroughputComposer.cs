using System;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

// ReSharper disable once CheckNamespace
namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Derived Information Element : Class definition
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.EvdoReverseLinkPacketCount)]
    public abstract class EvdoReverseLinkThroughputComposer : NORRIRA.InformationElement.EvdoReverseLinkThroughputComposer
    {
        #region Data Members

        /// <summary>
        /// This field is replaced on every packet count received, whether or not that count was in
        /// context.
        /// </summary>
        private EvdoReverseLinkPacketCount _latestEvdoReverseLinkPacketCount;

        #endregion

        #region Filter Predicate Initializers

        private static Predicate<IIdentifiable> _equipmentInformationFilter;
        private static Predicate<IIdentifiable> _evdoReverseLinkPacketCountFilter;

        #endregion

        #region Properties

        /// <summary>
        /// Derived Information Element: Get the latest Evdo Reverse Link Packet Count
        /// </summary>
        protected EvdoReverseLinkPacketCount LatestEvdoReverseLinkPacketCount
        {
            get { return _latestEvdoReverseLinkPacketCount; }
            private set { _latestEvdoReverseLinkPacketCount = value; }
        }

        /// <summary>
        /// Return the composer task as defined by this class and send it along with
        /// the base class's composer task to the framework
        /// </summary>
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                // There are two branches: packet counts update the stored latest count, and
                // equipment disconnects close the throughput out of context.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EvdoReverseLinkPacketCount>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EvdoReverseLinkPacketCount),
                        OnEvdoReverseLinkPacketCount),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect));
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Derived Information Element : Class constructor
        /// </summary>
        protected EvdoReverseLinkThroughputComposer()
        {
        }

        #endregion

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Every disconnect that reaches this handler closes the throughput, because no
            // validity test is made before its UTC time is used.
            CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Tracks the latest Evdo Reverse Link Packet Count. A Packet Count that is not in context
        /// first creates the Throughput IE out of context.
        /// </summary>
        /// <param name="ie">The current Packet Count as sent by the composer task</param>
        private void OnEvdoReverseLinkPacketCount(EvdoReverseLinkPacketCount ie)
        {
            // The close happens before the store, so the throughput is cut at this count's time,
            // and only then is the new count kept as the latest.
            if (!IsNotNullAndInContext(ie))
            {
                CreateOutOfContext(ie.UtcTime);
            }

            // The count is stored even when it is not in context, so the latest count is always
            // the last one received.
            LatestEvdoReverseLinkPacketCount = ie;
        }
    }
}
