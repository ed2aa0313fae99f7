using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using System.Collections.Generic;
using System;
using System.Linq;
namespace NORRIRA.InformationElement
{
    /// <summary>
    /// This class is used for constructing a EpsCellThresholdXLowEutra information element.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsCellThresholdXLowEutra)]
    public abstract class EpsCellThresholdXLowEutraComposer : Composer
    {
        #region Methods
        /// <summary>
        /// Creates a new EpsCellThresholdXLowEutra with given UTC time.
        /// This method should be called when Signaling Message Template property LogMessage is not applicable.
        /// </summary>
        /// <param name="utcTime">
        /// Specifies the <see cref="UtcTime"/> to be used as UTC time.
        /// </param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Only an in-context element is superseded. If nothing has been sent yet, or the
            // latest element is already out of context, this call sends nothing.
            if (null != LatestEpsCellThresholdXLowEutra && true == LatestEpsCellThresholdXLowEutra.InContext)
            {
                // The replacement is built without a value. It becomes the latest element, so the
                // next CreateIfChanged compares against it.
                LatestEpsCellThresholdXLowEutra = new EpsCellThresholdXLowEutra(utcTime, ProviderInstanceIdentity);

                this.Send(LatestEpsCellThresholdXLowEutra);
            }
        }

        /// <summary>
        /// Creates a new EpsCellThresholdXLowEutra with given UTC time and given value.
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
            // Publish when there is no earlier element, the earlier one is out of context, or the
            // bytes differ. SequenceEqual compares order and length, so {3, 5} against {5, 3} or
            // {3, 5, 0} counts as changed. A null value throws only when the comparison is
            // reached.
            if (null == LatestEpsCellThresholdXLowEutra || false == LatestEpsCellThresholdXLowEutra.InContext || false == LatestEpsCellThresholdXLowEutra.Value.SequenceEqual(value))
            {
                // The latest element is assigned before Send, so it already holds this element
                // even if Send throws.
                LatestEpsCellThresholdXLowEutra = new EpsCellThresholdXLowEutra(utcTime, ProviderInstanceIdentity, value);

                Send(LatestEpsCellThresholdXLowEutra);
            }
        }       
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the latest created EpsCellThresholdXLowEutra in this composer.
        /// </summary>
        protected EpsCellThresholdXLowEutra LatestEpsCellThresholdXLowEutra { get; private set; }
        #endregion
    }
}
