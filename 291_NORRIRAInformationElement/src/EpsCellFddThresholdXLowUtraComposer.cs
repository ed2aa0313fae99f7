using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using System;
using System.Collections.Generic;
using System.Linq;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// This class is used for constructing a EpsCellFddThresholdXLowUtra information element.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsCellFddThresholdXLowUtra)]
    public abstract class EpsCellFddThresholdXLowUtraComposer : Composer
    {
        #region Methods
        /// <summary>
        /// Creates a new EpsCellFddThresholdXLowUtra with given UTC time.
        /// This method should be called when Signaling Message Template property LogMessage is not applicable.
        /// </summary>
        /// <param name="utcTime">
        /// Specifies the <see cref="UtcTime"/> to be used as UTC time.
        /// </param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Only an in-context element is superseded. If nothing has been sent yet, or the
            // latest element is already out of context, this call sends nothing.
            if (null != LatestEpsCellFddThresholdXLowUtra && true == LatestEpsCellFddThresholdXLowUtra.InContext)
            {
                // The replacement is built without a value and becomes the latest element that
                // later comparisons use.
                LatestEpsCellFddThresholdXLowUtra = new EpsCellFddThresholdXLowUtra(utcTime, ProviderInstanceIdentity);

                Send(LatestEpsCellFddThresholdXLowUtra);
            }
        }

        /// <summary>
        /// Creates a new EpsCellFddThresholdXLowUtra with given UTC time and given value.
        /// If the new value to create is identical to the value of latest created information element
        /// basing on provider instance identity and the latest created element is still in context, this method will return and
        /// will not do anything.
        /// </summary>
        /// <param name="utcTime">
        /// Specifies the <see cref="UtcTime"/> to be created.
        /// </param>
        /// <param name="value">
        /// Specifies the corresponding value of an information element.
        /// </param>
        protected void CreateIfChanged(UtcTime utcTime, ICollection<byte> value)
        {
            // With no earlier element there is nothing to compare, so control falls through to
            // Create.
            if (null != LatestEpsCellFddThresholdXLowUtra)
            {
                // Skip only when both hold: the latest element is still in context and its bytes
                // match in order and length. An out-of-context latest element is always replaced,
                // even if the bytes are equal.
                if (true == LatestEpsCellFddThresholdXLowUtra.InContext && true == LatestEpsCellFddThresholdXLowUtra.Value.SequenceEqual(value))
                {
                    return;
                }
            }

            // Reached for the first value, after an out-of-context element, or when the bytes
            // differ, such as {1, 2} against {1, 3}.
            Create(utcTime, value);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the latest created EpsCellFddThresholdXLowUtra in this composer.
        /// </summary>
        protected EpsCellFddThresholdXLowUtra LatestEpsCellFddThresholdXLowUtra { get; private set; }
        #endregion

        #region private
        /// <summary>
        /// The only place this composer stores a valued element. The latest element is assigned
        /// before Send, so it already holds this element even if Send throws.
        /// </summary>
        private void Create(UtcTime utcTime, IEnumerable<byte> value)
        {
            LatestEpsCellFddThresholdXLowUtra = new EpsCellFddThresholdXLowUtra(utcTime, ProviderInstanceIdentity, value);

            Send(LatestEpsCellFddThresholdXLowUtra);
        }
        #endregion
    }
}
