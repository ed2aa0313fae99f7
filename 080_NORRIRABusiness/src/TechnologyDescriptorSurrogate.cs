/*
 * Serializes a TechnologyDescriptor by adding its radio technology, held as a
 * RadioTechnologySurrogate, to the members handled by the UniqueDescriptorSurrogate base. When the
 * descriptor is rebuilt, OnUniqueDescriptor creates an empty TechnologyDescriptor and sets only
 * RadioTechnology from the surrogate; it sets no other member itself.
 */
namespace NORRIRA.Business
{
    #region Using Directives

    using System.Runtime.Serialization;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    #endregion

    /// <summary>
    /// Represents an object surrogate that describes a
    /// <see cref="TechnologyDescriptor"/> in a more serialization friendly way.
    /// </summary>
    [DataContract(Name = "TechnologyDescriptor1", Namespace = "http://schemas.ascom.example/NORRIRA/datacollection/serialization")]
    public class TechnologyDescriptorSurrogate : UniqueDescriptorSurrogate
    {
        [DataMember(Name = "RadioTechnology")]
        private NORRIRA.IdentityRepository.RadioTechnologySurrogate radioTechnology;

        internal TechnologyDescriptorSurrogate(TechnologyDescriptor descriptor) : base(descriptor)
        {
            radioTechnology = new NORRIRA.IdentityRepository.RadioTechnologySurrogate(descriptor.RadioTechnology);
        }

        protected override UniqueDescriptor OnUniqueDescriptor()
        {
            TechnologyDescriptor newDescriptor = new TechnologyDescriptor();
            // The cast relies on the surrogate's RealObject returning a RadioTechnology.
            newDescriptor.RadioTechnology = (NORRIRA.IdentityRepository.RadioTechnology)radioTechnology.RealObject;
            return newDescriptor;
        }
    }
}
