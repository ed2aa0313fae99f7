namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.Refinement.InformationElement;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Domain.Refinement.Contract;
    /// <summary>
    /// Value object representing a integer as 2 byte CDMA Network Id with its associated unit and composition period.
    /// </summary>
    public sealed partial class CdmaNetworkId : InformationElement<CdmaNetworkId, short>
    {
        /// <summary>
        /// Returns the information element value in the specified unit as a System.Int32 integer
        /// </summary>
        /// <param name="key">An integer representing the key to retrieve</param>
        /// <param name="unit">The unit to use to present the value as int</param>
        /// <remarks>The unit give the information as to how the value returned should be presented.</remarks>
        /// <returns>An integer value representing the information element value given the specified unit.</returns>
        /// <exception cref="ArgumentException">Thrown when the information element's value cannot be converted into a int or the arguments are invalid</exception>
        public override Int32? ToInt32(int key, Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                return new Int32?(this.Value);
            }

            return new Int32?();
        }

        /// <summary>
        /// Returns this information element value in the specified unit as a string
        /// </summary>
        /// <param name="key">An integer representing the key to retrieve</param>
        /// <param name="unit">The unit to use to present the value as a string</param>
        /// <remarks>Derived implementations should return 'String.Empty' if the arguments are invalid or the information element is not in context.</remarks>
        /// <returns>A System.String representing human readable presentation of this InformationElement.</returns>
        /// <exception cref="ArgumentException">Thrown when the information element's value cannot be converted into a string</exception>
        public override string ToString(int key, Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                return this.Value.ToString(CultureInfo.InvariantCulture);
            }

            return string.Empty;
        }

        protected override InformationElementContract ToContract()
        {
            return new InformationElementContract<short>(this, () =>
                {
                    return this.Value;
                });
        }
    }

    /// <summary>
    /// Base implementation of a composer can receive processed input events for the composition of an information element.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.CdmaNetworkId)]
    public abstract class CdmaNetworkIdComposer : Composer
    {
        private CdmaNetworkId latestCdmaNetworkId;

        /// <summary>
        /// Creates an out of context information element.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestCdmaNetworkId != null && this.LatestCdmaNetworkId.InContext)
            {
                this.LatestCdmaNetworkId = new CdmaNetworkId(utcTime, ProviderInstanceIdentity);
                this.Send(this.LatestCdmaNetworkId);
            }
        }

        /// <summary>
        /// Creates a new information element if the given value is different from  value of the current in-context information element.
        /// </summary>
        /// <remarks>The created information element is sent to the transformation pipeline using the <see cref="Send(InformationElement)" /> operation. The current in-context information element is sent to the transformation pipeline by the <see cref="Create(UtcTime, short)" /> operation if it is in context.</remarks>
        protected void CreateIfChanged(UtcTime utcTime, short value)
        {
            if (this.LatestCdmaNetworkId == null || !this.LatestCdmaNetworkId.InContext ||
                0 != this.LatestCdmaNetworkId.Value.CompareTo(value))
            {
                this.Create(utcTime, value);
            }
        }

        /// <summary>
        /// Represents the last created information element.
        /// </summary>
        protected CdmaNetworkId LatestCdmaNetworkId
        {
                    get
                    {
                        return this.latestCdmaNetworkId;
                    }

                    private set
                    {
                        this.latestCdmaNetworkId = value;
                    }
        }

        private void Create(UtcTime utcTime, short value)
        {
            this.LatestCdmaNetworkId = new CdmaNetworkId(utcTime, ProviderInstanceIdentity, value);
            this.Send(this.LatestCdmaNetworkId);
        }
    }
}
