/*
 * Singleton descriptor for the internal VoIP application-layer sent element, tagged as monitored
 * and in the streaming statistics category.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.InternalVoipApplicationLayerSent)]
    [MeasurementCategory(MeasurementCategory.Monitored)]
    [MiscCategory(MiscCategory.StreamingStatistics)]
    public sealed class InternalVoipApplicationLayerSentDescriptor : InternalInformationElementDescriptor
    {
        static InternalVoipApplicationLayerSentDescriptor()
        {
            // Runs once to build the only instance; since the constructor is private, Instance
            // always returns this same initialized object.
            OneAndOnlyInstance = new InternalVoipApplicationLayerSentDescriptor();
        }

        private InternalVoipApplicationLayerSentDescriptor()
        {
            Initialize();
        }

        public static InternalVoipApplicationLayerSentDescriptor Instance { get { return OneAndOnlyInstance; } }

        private static readonly InternalVoipApplicationLayerSentDescriptor OneAndOnlyInstance;
    }
}
