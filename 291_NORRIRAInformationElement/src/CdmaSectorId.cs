namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.Refinement.InformationElement;
    using System.Collections.Generic;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Domain.Refinement;
    using System.Text;
    using System.Linq;
    using System.Collections.ObjectModel;

    /// <summary>
    /// Value object representing an indexible collection of System.Int16 as 4 byte CDMA Sector Id with its associated unit and composition period.
    /// </summary>
    public sealed partial class CdmaSectorId : InformationElement<CdmaSectorId, ReadOnlyCollection<short>>
    {
        /// <summary>
        /// Determines whether the specified 'key' of this information element is valid.
        /// </summary>
        /// <param name="key">An integer representing the key associated this information element.</param>
        /// <returns>True if the specified key is valid, otherwise false.</returns>
        /// <exception cref="ArgumentException">Thrown when the arguments are invalid.</exception>
        public override bool IsKeyValid(int key)
        {
            if (!base.IsKeyValid(key))
            {
                return false;
            }

            return key < this.Value.Count;
        }

        /// <summary>
        /// Returns the information element value in the specified key and given unit as a string
        /// </summary>
        /// <param name="key">An integer representing the key associated this information element.</param>
        /// <param name="unit">The unit to use to present the value as a string</param>
        /// <remarks>Derived implementations should return 'String.Empty' if the arguments are invalid or the information element is not in context.</remarks>
        /// <returns>A System.String representing human readable presentation of this InformationElement.</returns>
        /// <exception cref="ArgumentException">Thrown when the value of the information element cannot be converted into a string.</exception>
        public override string ToString(int key, Unit unit)
        {
            var stringBuilder = new StringBuilder();
            if (!this.IsValid(key, unit))
            {
                return string.Empty;
            }

            return stringBuilder.AppendFormat("{0}", this.Value[key].ToString(CultureInfo.InvariantCulture)).ToString().ToUpper(CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Returns the information element value in the specified key and given unit as a string
        /// </summary>
        /// <returns>A System.String representing human readable presentation of this InformationElement.</returns>
        public override string ToString()
        {
            if (!this.InContext)
            {
                return string.Empty;
            }

            var stringBuilder = new StringBuilder();
            foreach (var v in this.Value)
            {
                var unsignedValue = (ushort)v;
                stringBuilder.AppendFormat("{0}-", unsignedValue);
            }

            if (0 < stringBuilder.Length)
            {
                return stringBuilder.Remove(stringBuilder.Length - 1, 1).ToString().ToUpper(CultureInfo.CurrentCulture);
            }

            return string.Empty;
        }
    }

    /// <summary>
    /// Base implementation of a composer can receive processed input events for the composition of an information element.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.CdmaSectorId)]
    public abstract class CdmaSectorIdComposer : Composer
    {
        private CdmaSectorId latestCdmaSectorId;

        /// <summary>
        /// Creates an out of context information element using the specified timestamp to indicate the validity of the value.
        /// </summary>
        /// <param name="utcTime">A date and time (in UTC) to indicate when the value was recorded.</param>
        /// <exception cref="ArgumentException">Thrown when the arguments are invalid.</exception>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestCdmaSectorId != null && this.LatestCdmaSectorId.InContext)
            {
                this.LatestCdmaSectorId = new CdmaSectorId(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestCdmaSectorId);
            }
        }

        /// <summary>
        /// Creates a new information element if the given value is different from  value of the current in-context information element.
        /// </summary>
        /// <param name="value">A System.Collections.Generic.ICollection of System.Int16 representing new value of this information element.</param>
        /// <param name="utcTime">A date and time (in UTC) to indicate when the value was recorded.</param>
        /// <remarks>The created information element is sent to the transformation pipeline using the <see cref="Send(InformationElement)" /> operation. The current in-context information element is sent to the transformation pipeline by the <see cref="Create" /> operation if it is in context.</remarks>
        /// <exception cref="ArgumentException">Thrown when the arguments are invalid.</exception>
        protected void CreateIfChanged(UtcTime utcTime, ICollection<short> value)
        {
            if (this.LatestCdmaSectorId != null && this.LatestCdmaSectorId.InContext &&
                this.LatestCdmaSectorId.Value.SequenceEqual(value))
            {
                return;
            }

            this.Create(utcTime, value);
        }

        /// <summary>
        /// Represents the last created information element.
        /// </summary>
        protected CdmaSectorId LatestCdmaSectorId
        {
                    get
                    {
                        return this.latestCdmaSectorId;
                    }

                    private set
                    {
                        this.latestCdmaSectorId = value;
                    }
        }

        private void Create(UtcTime utcTime, IEnumerable<short> value)
        {
            this.LatestCdmaSectorId = new CdmaSectorId(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestCdmaSectorId);
        }
    }
}
