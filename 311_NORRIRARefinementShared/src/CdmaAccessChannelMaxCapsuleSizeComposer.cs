/*
 * Turns PCH access-parameters messages into the CDMA access-channel maximum capsule size output by
 * passing each decoded MAX_CAP_SZ field to CreateIfChanged. BaseComposerTask routes each incoming
 * element or message to its handler by identity. An equipment disconnect, a valid radio technology
 * other than CDMA or EV-DO, or an invalid EV-DO revision marks the output out of context. The
 * latest radio technology, EV-DO revision and valid phone state are kept in properties that
 * derived classes can read.
 */
#region Using

using NORRIRA.DataModel;
using DomainInformationElement = NORRIRA.Domain.Refinement.InformationElement;
using NORRIRA.Refinement.Composer;
using Message = NORRIRA.Decoder.Messages.Cdma.PchAccessParameters;
using NORRIRA.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

#endregion

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// These five dependencies match the five receivers built in BaseComposerTask.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.XEquipmentDisconnect)]
    [ComposerDependency(MessageIdentity.XCdmaPchAccessParameters)]
    [ComposerDependency(InformationElementIdentity.XEVDORevision)]
    [ComposerDependency(InformationElementIdentity.XCdmaPhoneState)]
    [ComposerDependency(InformationElementIdentity.XRadioTechnology)]
    public abstract class CdmaAccessChannelMaxCapsuleSizeComposer : global::NORRIRA.InformationElement.CdmaAccessChannelMaxCapsuleSizeComposer
    {
        #region Constructor

        /// <summary>
        /// Default constructor
        /// </summary>
        protected CdmaAccessChannelMaxCapsuleSizeComposer() { }
        #endregion

        /// <summary>
        /// Assigned on every radio technology received, so it can hold an invalid element.
        /// </summary>
        protected NORRIRA.InformationElement.RadioTechnology LatestRadioTechnology { get; private set; }
        /// <summary>
        /// Assigned even when the revision is invalid, after the out-of-context output.
        /// </summary>
        protected EvdoRevision LatestEvdoRevision { get; private set; }
        /// <summary>
        /// Holds only valid phone states; its protected setter lets derived classes assign it too.
        /// </summary>
        protected CdmaPhoneState LatestCdmaPhoneState { get; set; }

        protected IComposerTask BaseComposerTask
        {
            get
            {
                // A new choice task is built on each get, and each receiver checks the identity of
                // the incoming item before calling its handler.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.XEquipmentDisconnect),
                                                                     OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.XRadioTechnology), OnRadioTechnology),
                    ComposerTaskBuilder.Receive<EvdoRevision>(ie => ie.IsInformationElement(InformationElementIdentity.XEVDORevision), OnEvdoRevision),
                    ComposerTaskBuilder.Receive<CdmaPhoneState>(ie => ie.IsInformationElement(InformationElementIdentity.XCdmaPhoneState),
                                                                OnCdmaPhoneState),
                    ComposerTaskBuilder.Receive<Message>(msg => msg.IsMessage(MessageIdentity.XCdmaPchAccessParameters), OnPchAccessParameters));
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // A disconnect marks the output out of context and leaves the stored values unchanged.
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            if (DomainInformationElement.IsNotNullAndIsValid(ie))
            {
                // A valid technology other than CDMA or EV-DO marks the output out of context. An invalid
                // one produces nothing but is still stored.
                if (ie.Value != NORRIRA.IdentityRepository.RadioTechnology.CDMA &&
                    ie.Value != NORRIRA.IdentityRepository.RadioTechnology.EVDO)
                {
                    CreateOutOfContext(ie.UtcTime);
                }
            }
            LatestRadioTechnology = ie;
        }

        private void OnEvdoRevision(EvdoRevision ie)
        {
            // An invalid revision marks the output out of context, and it still replaces any
            // earlier valid revision below.
            if (!DomainInformationElement.IsNotNullAndIsValid(ie))
            {
                CreateOutOfContext(ie.UtcTime);
            }
            LatestEvdoRevision = ie;
        }

        private void OnCdmaPhoneState(CdmaPhoneState ie)
        {
            if (!DomainInformationElement.IsNotNullAndIsValid(ie))
            {
                // Invalid phone states are dropped, so the last valid state stays stored.
                return;
            }
            LatestCdmaPhoneState = ie;
        }

        private void OnPchAccessParameters(Message msg)
        {
            // When decoding fails, nothing is produced and the last output stands.
            if (!msg.TryDecodeMessage())
                return;
            // The stored radio technology, revision and phone state are not consulted here; every
            // decoded message offers its MAX_CAP_SZ field.
            CreateIfChanged(msg.UtcTime, msg.MAX_CAP_SZ);
        }

    }
}
