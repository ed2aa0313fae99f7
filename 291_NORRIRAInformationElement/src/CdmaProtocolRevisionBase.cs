namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.Refinement.InformationElement;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Domain.Refinement;

    /// <summary>
    /// Value object representing a integer as a CDMA Protocol Revision whose default unit is 'None' with its associated unit and composition period.
    /// </summary>
    public sealed partial class CdmaProtocolRevisionBase : InformationElement<CdmaProtocolRevisionBase, byte>
    {
        /// <summary>
        /// Returns the information element value in the specified unit as a System.Int32 integer
        /// </summary>
        /// <param name="key">An integer representing the 'key' to retrieve.</param>
        /// <param name="unit">The unit to use to present the value as int.</param>
        /// <remarks>The unit give the information as to how the value returned should be presented.</remarks>
        /// <returns>An integer value representing the information element value given the specified unit.</returns>
        /// <exception cref="ArgumentException">Thrown when the information element's value cannot be converted into a int or the arguments are invalid.</exception>
        public override Int32? ToInt32(int key, Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                return new Int32?(this.Value);
            }

            return default(Int32?);
        }

        /// <summary>
        /// Returns this information element value in the specified unit as a string.
        /// </summary>
        /// <param name="key">An integer representing the 'key' to retrieve</param>
        /// <param name="unit">The unit to use to present the value as a string.</param>
        /// <remarks>Derived implementations should return 'String.Empty' if the arguments are invalid or the information element is not in context.</remarks>
        /// <returns>A System.String representing human readable presentation of this InformationElement.</returns>
        /// <exception cref="ArgumentException">Thrown when the information element's value cannot be converted into a string.</exception>
        public override string ToString(int key, Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                return this.Value.ToString(CultureInfo.InvariantCulture);
            }

            return string.Empty;
        }
    }

    /// <summary>
    /// Base implementation of a composer can receive processed input events for the composition of an information element.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.CdmaProtocolRevisionBase)]
    public abstract class CdmaProtocolRevisionBaseComposer : Composer
    {
        private CdmaProtocolRevisionBase latestCdmaProtocolRevisionBase;

        /// <summary>
        /// Creates an out of context information element using the specified timestamp to indicate the validity of the value.
        /// </summary>
        /// <param name="utcTime">A date and time (in UTC) to indicate when the value was recorded.</param>
        /// <exception cref="ArgumentException">Thrown when the arguments are invalid.</exception>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestCdmaProtocolRevisionBase != null && this.LatestCdmaProtocolRevisionBase.InContext)
            {
                this.LatestCdmaProtocolRevisionBase =
                    new CdmaProtocolRevisionBase(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestCdmaProtocolRevisionBase);
            }
        }

        /// <summary>
        /// Creates a new information element if the given value is different from  value of the current in-context information element.
        /// </summary>
        /// <param name="value">A System.Int32 representing the new information element.</param>
        /// <param name="utcTime">A date and time (in UTC) to indicate when the value was recorded.</param>
        /// <remarks>The created information element is sent to the transformation pipeline using the <see cref="Send" /> operation. The current in-context information element is sent to the transformation pipeline by the <see cref="Create" /> operation if it is in context.</remarks>
        /// <exception cref="ArgumentException">Thrown when the arguments are invalid.</exception>
        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            if (this.LatestCdmaProtocolRevisionBase == null || !this.LatestCdmaProtocolRevisionBase.InContext)
            {
                this.Create(utcTime, value);
            }
            else
            {
                byte latestCdmaProtocolRevisionBase = this.LatestCdmaProtocolRevisionBase.Value;
                if (latestCdmaProtocolRevisionBase.CompareTo(value) == 0)
                {
                    return;
                }

                this.Create(utcTime, value);
            }
        }

        /// <summary>
        /// Represents the last created information element.
        /// </summary>
        protected CdmaProtocolRevisionBase LatestCdmaProtocolRevisionBase
        {
                    get
                    {
                        return this.latestCdmaProtocolRevisionBase;
                    }

                    private set
                    {
                        this.latestCdmaProtocolRevisionBase = value;
                    }
        }

        private void Create(UtcTime utcTime, byte value)
        {
            this.LatestCdmaProtocolRevisionBase = new CdmaProtocolRevisionBase(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestCdmaProtocolRevisionBase);
        }
    }
}
