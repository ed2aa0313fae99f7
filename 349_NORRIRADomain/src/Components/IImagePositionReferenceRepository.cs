/*
 * Declares a dictionary-like store of image position references keyed by Identity, with Add,
 * Remove, Contains, TryGetValue and an indexer.
 */
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.Components
{
    public interface IImagePositionReferenceRepository
    {
        void Add(Identity identity, IImagePositionReference imageReference);

        bool Remove(Identity identity);

        bool TryGetValue(Identity identity, out IImagePositionReference imageReference);

        bool Contains(Identity identity);

        IImagePositionReference this[Identity identity] { get; }
    }
}
