using System.Runtime.Serialization;
using NORRIRA.Configuration;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Business.Compatibility
{
    // The surrogates that DataContractSurrogateConverter puts in place to read routes of RouteDocument.VersionOne:
    // they stood nowhere and are written from the current surrogates of 080 (TechnologyDescriptorSurrogate and
    // TechnologyDescriptorCollectionSurrogate) and from 117's TechnologyCategorySurrogate, which the converter
    // puts in place for RadioTechnology. Guess: version one named its contracts without the "1" that the current
    // ones carry, and kept a descriptor's technology under "TechnologyCategory".

    /// <summary>
    /// A technology descriptor as version one of the route wrote it.
    /// </summary>
    [DataContract(Name = "TechnologyDescriptor", Namespace = "http://schemas.ascom.example/NORRIRA/datacollection/serialization")]
    public class TechnologyDescriptorSurrogate1 : UniqueDescriptorSurrogate
    {
        [DataMember(Name = "TechnologyCategory")]
        private RadioTechnology radioTechnology;

        internal TechnologyDescriptorSurrogate1(TechnologyDescriptor descriptor) : base(descriptor)
        {
            radioTechnology = descriptor.RadioTechnology;
        }

        protected override UniqueDescriptor OnUniqueDescriptor()
        {
            return new TechnologyDescriptor { RadioTechnology = radioTechnology };
        }
    }

    /// <summary>
    /// A technology descriptor collection as version one of the route wrote it.
    /// </summary>
    [DataContract(Name = "TechnologyDescriptorCollection", Namespace = "http://schemas.ascom.example/NORRIRA/datacollection/serialization")]
    public class TechnologyDescriptorCollectionSurrogate1 : SelectableItemCollectionSurrogate<TechnologyDescriptor, TechnologyDescriptorSurrogate1>
    {
        protected override SelectableItemCollection<SelectableItem<TechnologyDescriptor>> Create()
        {
            return new TechnologyDescriptorCollection();
        }
    }
}
