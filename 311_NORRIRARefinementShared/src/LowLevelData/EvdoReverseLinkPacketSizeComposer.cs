/*
 * Publishes one of two fixed lists of reverse link packet size strings, chosen by the latest EVDO
 * revision element. OnActivate combines three receives as a choice, and each element is routed by
 * identity to its handler. Equipment disconnects, a null, out-of-context or explicitly invalid
 * revision, and any valid radio technology value other than 256 mark the output out of context. A
 * usable revision picks a list and passes it to CreateIfChanged. No instance state is kept between
 * elements.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace NORRIRA.Refinement.Shared.LowLevelData
{
    using InformationElement;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using IeIdentity = IdentityRepository.InformationElementIdentity;

    /// <summary>
    /// The source of the Evdo Reverse link packet size low level data gets its data from the L1 Decoder.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.L1Decoder)]
    [ComposerDependency(IeIdentity.EquipmentDisconnect)]
    [ComposerDependency(IeIdentity.EvdoRevision)]
    [ComposerDependency(IeIdentity.RadioTechnology)]
    public sealed class EvdoReverseLinkPacketSizeComposer : NORRIRA.InformationElement.EvdoReverseLinkPacketSizeComposer
    {
        /// <summary>
        /// Five entries published for revision 0; the static list is shared by all instances and
        /// must stay unmodified.
        /// </summary>
        private static readonly List<string> Rev0Strings = new List<string>
        {
            "4",
            "8",
            "16",
            "32",
            "54"
        };

        /// <summary>
        /// Twelve entries starting at "0", published for any usable revision other than revision 0;
        /// it is not a superset of Rev0Strings, since only "16" and "32" appear in both.
        /// </summary>
        private static readonly List<string> RevAStrings = new List<string>
        {
            "0",
            "16",
            "32",
            "48",
            "64",
            "96",
            "128",
            "192",
            "256",
            "384",
            "512",
            "768"
        };

        /// <summary>
        /// Implementation of activation logic
        /// </summary>
        /// <returns>The task used for activation</returns>
        protected override IComposerTask OnActivate()
        {
            // Identity predicates limit each receive to its own element, not just any element of
            // the matching type.
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement(IeIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                                              ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EvdoRevision>(ie => ie.IsInformationElement(IeIdentity.EvdoRevision), OnEvdoRevision),
                                              ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(ie => ie.IsInformationElement(IeIdentity.RadioTechnology), OnRadioTechnology));
        }

        /// <summary>
        ///     Generate the default composer.
        /// </summary>
        /// <returns>
        ///     The default composer.
        /// </returns>
        protected override IComposer OnCreateDefault()
        {
            // With no instance fields, a new instance needs no state copied into it.
            return new EvdoReverseLinkPacketSizeComposer();
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnEvdoRevision(NORRIRA.InformationElement.EvdoRevision ie)
        {
            // A null, out-of-context or explicitly invalid revision marks the output out of
            // context instead of selecting a list.
            if (!IsNotNullAndInContext(ie) || ie.Value == EvdoRevisionValue.EvdoRevisionValueRevInvalid)
            {
                CreateOutOfContext(ie.UtcTime);
                // Without this return, an unusable revision would go on to publish the revision 0
                // list.
                return;
            }
            // Every usable revision other than revision 0 falls into this branch, including any
            // revision value not named here.
            if (ie.Value != EvdoRevisionValue.EvdoRevisionValueRev0)
            {
                CreateIfChanged(ie.UtcTime, RevAStrings);
                return;
            }
            CreateIfChanged(ie.UtcTime, Rev0Strings);
        }

        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // A null or invalid element is ignored and leaves the current output as it is.
            if (ie.IsNotNullAndIsValid())
            {
                // Only 256 keeps the context; any other valid value, such as 1, marks the output
                // out of context.
                if ((int)ie.Value != 256)
                {
                    CreateOutOfContext(ie.UtcTime);
                }
            }
        }
    }
}
