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
    /// This class is used for constructing a EpsCellThresholdXLowGeran information element.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsCellThresholdXLowGeran)]
    public abstract class EpsCellThresholdXLowGeranComposer : Composer
    {
        #region Methods
        /// <summary>
        /// Creates a new EpsCellThresholdXLowGeran with given UTC time.
        /// This method should be called when Signaling Message Template property LogMessage is not applicable.
        /// </summary>
        /// <param name="utcTime">
        /// Specifies the <see cref="UtcTime"/> to be used as UTC time.
        /// </param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Only an in-context element is superseded. If nothing has been sent yet, or the
            // latest element is already out of context, this call sends nothing.
            if (null != LatestEpsCellThresholdXLowGeran && true == LatestEpsCellThresholdXLowGeran.InContext)
            {
                // The replacement is built without a value and becomes the latest element that
                // later comparisons use.
                LatestEpsCellThresholdXLowGeran = new EpsCellThresholdXLowGeran(utcTime, ProviderInstanceIdentity);

                Send(LatestEpsCellThresholdXLowGeran);
            }
        }

        /// <summary>
        /// Creates a new EpsCellThresholdXLowGeran with given UTC time and given value.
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
        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<byte> value)
        {
            // Publish when there is no earlier element, the earlier one is out of context, or the
            // sequences differ in order or length. For example, {2, 4} against {4, 2} is a change.
            // The value is enumerated here for the comparison before it is passed to the
            // constructor.
            if (null == LatestEpsCellThresholdXLowGeran || false == LatestEpsCellThresholdXLowGeran.InContext || false == LatestEpsCellThresholdXLowGeran.Value.SequenceEqual(value))
            {
                // The latest element is assigned before Send, so it already holds this element
                // even if Send throws.
                LatestEpsCellThresholdXLowGeran = new EpsCellThresholdXLowGeran(utcTime, ProviderInstanceIdentity, value);

                Send(LatestEpsCellThresholdXLowGeran);
            }
        }
            
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the latest created EpsCellThresholdXLowGeran in this composer.
        /// </summary>
        protected EpsCellThresholdXLowGeran LatestEpsCellThresholdXLowGeran { get; private set; }
        #endregion
    }
}
