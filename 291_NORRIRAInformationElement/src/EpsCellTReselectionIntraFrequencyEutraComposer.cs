using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using System;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// This class is used for constructing a EpsCellTReselectionIntraFrequencyEutra information element.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsCellTReselectionIntraFrequencyEutra)]
    public abstract class EpsCellTReselectionIntraFrequencyEutraComposer : Composer
    {
        #region Methods
        /// <summary>
        /// Creates a new EpsCellTReselectionIntraFrequencyEutra with given UTC time.
        /// This method should be called when Signaling Message Template property LogMessage is not applicable.
        /// </summary>
        /// <param name="utcTime">
        /// Specifies the <see cref="UtcTime"/> to be used as UTC time.
        /// </param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Only an in-context element is superseded. If nothing has been sent yet, or the
            // latest element is already out of context, this call sends nothing.
            if (null != LatestEpsCellTReselectionIntraFrequencyEutra && true == LatestEpsCellTReselectionIntraFrequencyEutra.InContext)
            {
                // The replacement is built without a value and becomes the latest element that
                // later comparisons use.
                LatestEpsCellTReselectionIntraFrequencyEutra = new EpsCellTReselectionIntraFrequencyEutra(utcTime, ProviderInstanceIdentity);

                Send(LatestEpsCellTReselectionIntraFrequencyEutra);
            }
        }

        /// <summary>
        /// Creates a new EpsCellTReselectionIntraFrequencyEutra with given UTC time and given value.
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
        protected void CreateIfChanged(UtcTime utcTime, Byte value)
        {
            // With no earlier element there is nothing to compare, so a new element is always
            // created.
            if (null != LatestEpsCellTReselectionIntraFrequencyEutra)
            {
                // CompareTo returns 0 only for equal bytes, so 7 against 7 skips and 7 against 8
                // publishes. The value is a byte, so it can never be null.
                if (true == LatestEpsCellTReselectionIntraFrequencyEutra.InContext && 0 == LatestEpsCellTReselectionIntraFrequencyEutra.Value.CompareTo(value))
                {
                    return;
                }
            }

            // Reached for the first value, after an out-of-context element, or when the byte
            // changes.
            LatestEpsCellTReselectionIntraFrequencyEutra = new EpsCellTReselectionIntraFrequencyEutra(utcTime, ProviderInstanceIdentity, value);

            // The latest element is assigned before Send, so it already holds this element even if
            // Send throws.
            Send(LatestEpsCellTReselectionIntraFrequencyEutra);
        }
                

        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the latest created EpsCellTReselectionIntraFrequencyEutra in this composer.
        /// </summary>
        protected EpsCellTReselectionIntraFrequencyEutra LatestEpsCellTReselectionIntraFrequencyEutra { get; private set; }
        #endregion
    }
}
