namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Domain.Refinement;

    /// <summary>
    /// Abstract base class for WCDMA random access current Tx power composers.
    /// </summary>
    /// <remarks>
    /// Inherit from this class to create an information element composer for WCDMA random access current Tx power.
    /// As the information element is specified in version <see cref="Version.Base" />,
    /// the static information element identity can be used directly in <see cref="ComposesInformationElementAttribute" />.
    /// </remarks>
    [ComposesInformationElement(InformationElementIdentity.WcdmaRachCurrentTxPower)]
    public abstract class WcdmaRachCurrentTxPowerComposer : Composer
    {
        #region Methods

        /// <summary>
        /// Creates and sends the latest information element.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="value"><see cref="WcdmaRachCurrentTxPower.Value"/></param>
        protected void Create(UtcTime utcTime, Int16 value)
        {
            LatestWcdmaRachCurrentTxPower = new WcdmaRachCurrentTxPower(utcTime, ProviderInstanceIdentity, value);
            Send(LatestWcdmaRachCurrentTxPower);
        }

        /// <summary>
        /// Creates the out of context informaton element if the latest one is already
        /// in context.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(LatestWcdmaRachCurrentTxPower))
            {
                LatestWcdmaRachCurrentTxPower = new WcdmaRachCurrentTxPower(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaRachCurrentTxPower);
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the latest WCDMA Random access current Tx Power.
        /// </summary>
        /// <value>
        /// The latest Random access current Tx Power.
        /// </value>
        protected WcdmaRachCurrentTxPower LatestWcdmaRachCurrentTxPower { get; private set; }
        #endregion
    }
}
