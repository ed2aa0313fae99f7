/*
 * Holds technologies and offers lookups by identity or by radio technology kind. The filter
 * methods return new collections built from the matching items through the protected list
 * constructor.
 */
namespace NORRIRA.Business
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.IdentityRepository;

    [Serializable]
    public class TechnologyCollection : DescriptableCollection<Technology, TechnologyDescriptor>, ITechnologyCollection, IReadOnlyCollection<Technology>, IEnumerable<Technology>, IEnumerable
    {
        #region Public methods
        public ITechnology GetTechnology(Guid identity)
        {
            // Returns null when no technology has that identity; if several match, the first one
            // in collection order is returned.
            return this.Where(t => t.Descriptor.Identity == identity).FirstOrDefault();
        }

        public ITechnologyCollection GetTechnologies(params RadioTechnology[] radioTechnologies)
        {
            // Each technology is paired with each requested radio technology, so it is kept once
            // per matching argument. Passing the same value twice yields the technology twice, and
            // an empty argument list yields an empty collection.
            return new TechnologyCollection(
                this
                    .SelectMany(t => radioTechnologies, (t, r) => new { Technology = t, RadioTechnology = r })
                    .Where(b => b.Technology.RadioTechnology == b.RadioTechnology)
                    .Select(b => b.Technology)
                    .ToArray());
        }

        public ITechnologyCollection GetTechnologies(params Guid[] identities)
        {
            // Same cross join as above, keyed on identity; duplicate identities in the arguments
            // produce duplicate entries in the result.
            return new TechnologyCollection(
                this
                    .SelectMany(t => identities, (t, i) => new { Technology = t, Identity = i })
                    .Where(b => b.Technology.Identity == b.Identity)
                    .Select(b => b.Technology)
                    .ToArray());
        }
        #endregion

        #region Implementation of IEnumerable
        /// <summary>
        /// The non-generic enumerator delegates to the generic one, so both enumerate the same
        /// items.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
        #endregion

        #region Contructors
        public TechnologyCollection()
        {

        }

        protected TechnologyCollection(IList<Technology> technologies)
            : base(technologies)
        {

        }
        #endregion
    }
}
