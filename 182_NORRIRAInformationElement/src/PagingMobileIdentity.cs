using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Internal element to hold Gsm paging mobile identities
    /// </summary>
    public sealed partial class PagingMobileIdentity : InternalInformationElement<PagingMobileIdentity, ReadOnlyCollection<PagingIdentity>>
    {
        #region Overriden

        /// <summary>
        /// Indicates whether the key is valid, override default behaviour of Indexser with required data types.
        /// </summary>
        /// <param name="key">The key to check validity for.</param>
        /// <returns>True if the key is valid, false otherwise.</returns>
        public override bool IsKeyValid(int key)
        {
            // Keys are used as zero-based positions. With three identities, keys 0 to 2 pass and
            // key 3 is rejected. An empty list rejects every key.
            return (base.IsKeyValid(key) && Value.Count > key);
        }

        #endregion Overriden

    }

    /// <summary>
    /// PagingMobileIdentityComposer
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.GsmPagingMobileIdentity)]
    public abstract class PagingMobileIdentityComposer : Composer
    {
        #region CREATE

        /// <summary>
        /// Sends a new instance of PagingMobileIdentity with the given parameters.
        /// </summary>
        /// <param name="utcTime">The time stamp of the item.</param>
        /// <param name="value">The paging identities</param>
        protected void Create(UtcTime utcTime, IEnumerable<PagingIdentity> value)
        {
            // No latest element is kept, so every call sends, including repeats of the same
            // identities.
            this.Send(new PagingMobileIdentity(utcTime, ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// Sends a new instance of PagingMobileIdentity with the given parameters.
        /// </summary>
        /// <param name="utcTime">The time stamp of the item.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Unlike the other composers, there is no guard here. Every call sends an
            // out-of-context element, even directly after another one.
            this.Send(new PagingMobileIdentity(utcTime, ProviderInstanceIdentity));
        }

        #endregion

    }

    /// <summary>
    /// Descriptor pattern for PagingMobileIdentity
    /// </summary>
    [DescriptionAttribute(InformationElementIdentity.GsmPagingMobileIdentity)]
    [RadioTechnologyAttribute(RadioTechnology.GsmCdma)]
    [MiscCategoryAttribute(MiscCategory.Misc)]
    public sealed partial class PagingMobileIdentityDescriptor : InternalInformationElementDescriptor
    {
        /// <summary>
        /// Field to hold the one and only instance for PagingMobileIdentityDescriptor.
        /// </summary>
        private static readonly PagingMobileIdentityDescriptor OneAndOnlyInstance = new PagingMobileIdentityDescriptor();

        /// <summary>
        /// Gets the one and only instance of PagingMobileIdentityDescriptor.
        /// </summary>
        public static PagingMobileIdentityDescriptor Instance
        {
            // Every caller gets the same descriptor object, created when the type is first used.
            get { return OneAndOnlyInstance; }
        }
    }
}
