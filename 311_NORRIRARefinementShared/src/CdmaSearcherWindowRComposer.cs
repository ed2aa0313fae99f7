/*
 * Turns paging-channel system parameters messages into searcher window R values, and handles
 * equipment-disconnect and CDMA RF mode elements through one choice task. The ComposerDependency
 * attributes name the same three identities that the predicates match. Each decoded message's
 * SEARCH_WIN_R goes to CreateIfChanged when it is 15 or less, and otherwise to CreateOutOfContext.
 * Disconnects also call CreateOutOfContext. RF mode elements are only kept, for derived classes to
 * read through LatestCdmaRfMode.
 */
using System;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(MessageIdentity.CdmaPchSystemParameters)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.CdmaRfMode)]
    public abstract class CdmaSearcherWindowRComposer : NORRIRA.InformationElement.CdmaSearcherWindowRComposer
    {
        /// <summary>
        /// Inclusive limit for SEARCH_WIN_R. At 15 the value is kept, and at 16 CreateOutOfContext
        /// is called instead.
        /// </summary>
        private const int MaxValueSearcher = 15;
        private CdmaRfMode _latestCdmaRfMode;
        /// <summary>
        /// These are static readonly, so the identity predicates are created once per type and
        /// shared by all instances.
        /// </summary>
        private static readonly Predicate<IIdentifiable> IsEquipmentDisconnect = ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect);
        private static readonly Predicate<IIdentifiable> IsCdmaRfMode = ie => ie.IsInformationElement(InformationElementIdentity.CdmaRfMode);
        private static readonly Predicate<IIdentifiable> IsPchSystemParameters = ie => ie.IsMessage(MessageIdentity.CdmaPchSystemParameters);

        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Every read of the property returns a freshly built task. Each branch couples an
                // identity predicate with a handler typed for that input.
                return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(IsEquipmentDisconnect, OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<CdmaRfMode>(IsCdmaRfMode, OnCdmaRfMode),
                    ComposerTaskBuilder.Receive<PchSystemParameters>(IsPchSystemParameters, OnPchSystemParameters)
                );
            }
        }

        protected CdmaRfMode LatestCdmaRfMode
        {
            get => _latestCdmaRfMode;
            private set => _latestCdmaRfMode = value;
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // The disconnect contributes only its UTC time.
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnCdmaRfMode(CdmaRfMode ie)
        {
            // This is stored without validation, so the newest element always wins.
            LatestCdmaRfMode = ie;
        }

        private void OnPchSystemParameters(PchSystemParameters msg)
        {
            // Undecodable messages are dropped without any output.
            if (!msg.TryDecodeMessage()) return;

            // For example, SEARCH_WIN_R 3 calls CreateIfChanged(time, 3), and 31 calls
            // CreateOutOfContext(time).
            if (msg.SEARCH_WIN_R <= MaxValueSearcher)
                CreateIfChanged(msg.UtcTime, msg.SEARCH_WIN_R);
            else
                CreateOutOfContext(msg.UtcTime);
        }
    }
}
