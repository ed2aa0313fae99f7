using System.Collections.Generic;
using System.Linq;


using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using V = NORRIRA.Refinement.InformationElement.InformationElement<NORRIRA.InformationElement.HspaTransportBlockSize, System.Collections.Generic.IReadOnlyList<int?>>;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Serves as the base class of HspaTransportBlockSizeComposer.
    /// </summary>
    /// <seealso cref="NORRIRA.Refinement.Composer.Composer" />
    [ComposesInformationElement(InformationElementIdentity.HspaTransportBlockSizeService)]
    public abstract class HspaTransportBlockSizeComposer : Composer
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="HspaTransportBlockSizeComposer" /> class.
        /// </summary>
        protected HspaTransportBlockSizeComposer()
        {
        }
        #endregion

        #region Properties

        #region Protected
        /// <summary>
        /// Gets the latest HSPA current transport block size.
        /// </summary>
        /// <value>The latest HSPA current transport block size.</value>
        protected HspaTransportBlockSize LatestHspaTransportBlockSize { get; private set; }
        #endregion
        #endregion

        #region Methods

        #region Protected
        /// <summary>
        /// Creates the <see cref="V" /> if the specified new value differs from the latest one.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="value">The new value.</param>
        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<int> value)
        {
            // Converts to nullable ints so the new list compares element by element with the
            // stored IReadOnlyList<int?> value. ToList reads the source once, so a lazy sequence
            // is not enumerated again by the comparison or the constructor.
            var newV = value.Select(i => (int?)i).ToList();

            // A value is sent when none exists yet, when the latest is out of context, or when the
            // sizes differ in count or order. Because of the short-circuit, the cast to V runs
            // only on a non-null, in-context latest value. SequenceEqual is order sensitive, so
            // [1, 2] followed by [2, 1] counts as a change.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaTransportBlockSize) || !((V)LatestHspaTransportBlockSize).Value.SequenceEqual(newV))
            {
                // Stored before sending so the next call compares against what was just sent.
                LatestHspaTransportBlockSize = new HspaTransportBlockSize(utcTime, ProviderInstanceIdentity, newV);
                Send(LatestHspaTransportBlockSize);
            }
        }

        /// <summary>
        /// Creates an out of context value.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends at most one out-of-context value per transition. Nothing is sent before the
            // first value or while the latest value is already out of context.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaTransportBlockSize))
            {
                // The constructor without sizes is the form this method sends as the
                // out-of-context value.
                LatestHspaTransportBlockSize = new HspaTransportBlockSize(utcTime, ProviderInstanceIdentity);
                Send(LatestHspaTransportBlockSize);
            }
        }

        #endregion
        #endregion
    }
}
