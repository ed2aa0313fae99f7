/*
 * Gives derived HSPA uplink reported-TTI count composers a base task driven by session-type and
 * equipment-disconnect information elements. Every session type is remembered for subclasses; when
 * the domain helper does not report it in context, an out-of-context result is created at its
 * time. A disconnect creates such a result without any check.
 */
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.ComposerEquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.ComposerHspaSessionType)]
    public abstract class HspaUplinkNumberOfTtisReportedComposer : NORRIRA.InformationElement.HspaUplinkNumberOfTtisReportedComposer
    {
        /// <summary>
        /// Each read returns a newly built choice whose two receives filter on identity and
        /// dispatch to the handlers below.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<HspaSessionType>(ie => ie.IsInformationElement(InformationElementIdentity.ComposerHspaSessionType), OnHspaSessionType),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.ComposerEquipmentDisconnect), OnEquipmentDisconnect)
                );
            }
        }

        /// <summary>
        /// Holds the last session type received; the private setter leaves OnHspaSessionType as its
        /// only writer.
        /// </summary>
        protected NORRIRA.InformationElement.HspaSessionType LatestHspaSessionType
        {
            get;
            private set;
        }

        private void OnHspaSessionType(HspaSessionType ie)
        {
            LatestHspaSessionType = ie;
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// Disconnect needs no context test and always closes with an out-of-context result at its
        /// own time.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
