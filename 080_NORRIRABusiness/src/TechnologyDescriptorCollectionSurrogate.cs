namespace NORRIRA.Business
{
    #region Using Directives

    using System.Runtime.Serialization;
    using NORRIRA.Configuration;
    using NORRIRA.IdentityRepository;

    #endregion

    /// <summary>
    /// Represents an object surrogate that describes a
    /// technology collection in a more serialization friendly way.
    /// </summary>
    [DataContract(Name = "TechnologyDescriptorCollection1", Namespace = "http://schemas.ascom.example/NORRIRA/datacollection/serialization")]
    public class TechnologyDescriptorCollectionSurrogate : SelectableItemCollectionSurrogate<TechnologyDescriptor, TechnologyDescriptorSurrogate>
    {
        protected override SelectableItemCollection<SelectableItem<TechnologyDescriptor>> Create()
        {
            return new TechnologyDescriptorCollection();
        }
    }
}
