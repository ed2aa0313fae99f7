using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// This class is used for constructing a EpsCellTReselectionInterFrequencyEutra information element.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsCellTReselectionInterFrequencyEutra)]
    public abstract class EpsCellTReselectionInterFrequencyEutraComposer : Composer
    {
        #region Methods
        /// <summary>
        /// Creates a new EpsCellTReselectionInterFrequencyEutra with given UTC time.
        /// This method should be called when Signaling Message Template property LogMessage is not applicable.
        /// </summary>
        /// <param name="utcTime">
        /// Specifies the <see cref="UtcTime"/> to be used as UTC time.
        /// </param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Only an in-context element is superseded. If nothing has been sent yet, or the
            // latest element is already out of context, this call sends nothing.
            if (null != LatestEpsCellTReselectionInterFrequencyEutra && true == LatestEpsCellTReselectionInterFrequencyEutra.InContext)
            {
                // The replacement is built without a value and becomes the latest element that
                // later comparisons use.
                LatestEpsCellTReselectionInterFrequencyEutra = new EpsCellTReselectionInterFrequencyEutra(utcTime, ProviderInstanceIdentity);

                Send(LatestEpsCellTReselectionInterFrequencyEutra);
            }
        }

        /// <summary>
        /// Creates a new EpsCellTReselectionInterFrequencyEutra with given UTC time and given value.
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
        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<Byte> value)
        {
            // With no earlier element there is nothing to compare, so a new element is always
            // created.
            if (null != LatestEpsCellTReselectionInterFrequencyEutra)
            {
                // Skip only when the latest element is still in context and the sequences match in
                // order and length. The value is enumerated here before it reaches the
                // constructor.
                if (true == LatestEpsCellTReselectionInterFrequencyEutra.InContext && true == LatestEpsCellTReselectionInterFrequencyEutra.Value.SequenceEqual(value))
                {
                    return;
                }
            }

            // Reached for the first value, after an out-of-context element, or on any difference,
            // such as {5} against {5, 5}.
            LatestEpsCellTReselectionInterFrequencyEutra = new EpsCellTReselectionInterFrequencyEutra(utcTime, ProviderInstanceIdentity, value);

            // The latest element is assigned before Send, so it already holds this element even if
            // Send throws.
            Send(LatestEpsCellTReselectionInterFrequencyEutra);
        }                
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the latest created EpsCellTReselectionInterFrequencyEutra in this composer.
        /// </summary>
        protected EpsCellTReselectionInterFrequencyEutra LatestEpsCellTReselectionInterFrequencyEutra { get; private set; }
        #endregion
    }
}
