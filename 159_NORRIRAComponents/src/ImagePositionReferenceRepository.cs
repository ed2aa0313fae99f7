/*
 * Stores image position references in a dictionary keyed by Identity, with add, remove, lookup and
 * membership operations. Add, Remove and TryGetValue reject Identity.Empty with ArgumentException,
 * while Contains and the read-only indexer pass any identity straight to the dictionary.
 */
namespace NORRIRA.Components
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Domain.Components;
    using NORRIRA.IdentityRepository;

    public sealed class ImagePositionReferenceRepository : IImagePositionReferenceRepository
    {
        private Dictionary<Identity, IImagePositionReference> mImagePositionReferenceRepository;

        public void Add(Identity identity, IImagePositionReference imageReference)
        {
            if (identity == Identity.Empty)
            {
                throw new ArgumentException("Invalid Identity", "identity");
            }
            if (imageReference == null)
            {
                throw new ArgumentNullException("imageReference");
            }
            // Dictionary.Add throws ArgumentException when the identity is already registered, so
            // a reference can't be replaced without removing it first.
            this.mImagePositionReferenceRepository.Add(identity, imageReference);
        }

        public bool Contains(Identity identity)
        {
            return this.mImagePositionReferenceRepository.ContainsKey(identity);
        }

        public bool Remove(Identity identity)
        {
            if (identity == Identity.Empty)
            {
                throw new ArgumentException("Invalid Identity", "identity");
            }
            return this.mImagePositionReferenceRepository.Remove(identity);
        }

        public bool TryGetValue(Identity identity, out IImagePositionReference imageReference)
        {
            // The out parameter must be assigned before the method can throw, so it is cleared
            // first.
            imageReference = null;
            if (identity == Identity.Empty)
            {
                throw new ArgumentException("Invalid Identity", "identity");
            }
            return this.mImagePositionReferenceRepository.TryGetValue(identity, out imageReference);
        }

        public ImagePositionReferenceRepository()
        {
            this.mImagePositionReferenceRepository = new Dictionary<Identity, IImagePositionReference>();
        }

        public IImagePositionReference this[Identity identity]
        {
            get
            {
                IImagePositionReference imageReference;
                // The indexer never throws for an unknown identity; TryGetValue leaves the result
                // null, which is then returned.
                this.mImagePositionReferenceRepository.TryGetValue(identity, out imageReference);
                return imageReference;
            }
        }
    }
}
