namespace NORRIRA.InformationElement
{
	using System;
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.IdentityRepository;
	
	/// <summary>
    /// Represents the Q-Search Power used by the serving/monitored channel.
    /// </summary>
	[ComposesInformationElementAttribute(InformationElementIdentity.QSearchPower)]
	public abstract class QSearchPowerComposer : Composer
	{
        /// <summary>
        /// Creates the Latest Q-Search Power value and sets to out of context.
        /// </summary>
        /// <param name="utcTime">the time in UTC.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestQSearchPower is null)
            {
                return;
            }

            if (!this.LatestQSearchPower.InContext)
            {
                return;
            }

            this.LatestQSearchPower = new QSearchPower(utcTime, this.ProviderInstanceIdentity);
            this.Send(this.LatestQSearchPower);
        }

        /// <summary>
		/// Creates the Q-Search Power if a change occurs.
		/// </summary>
		/// <param name="utcTime">the time in UTC.</param>
		/// <param name="value">the value of the measurement.</param>
        protected void CreateIfChanged(UtcTime utcTime, Byte value)
        {
            if (!Enum.IsDefined(typeof(QSearchPowerValue), (int)value))
            {
                return;
            }

            var newValue = (QSearchPowerValue)value;
            if ((this.LatestQSearchPower != null) && this.LatestQSearchPower.InContext)
            {
                if (this.LatestQSearchPower.Value.CompareTo(newValue) == 0)
                {
                    return;
                }
            }

            this.Create(utcTime, newValue);
        }

        protected QSearchPower LatestQSearchPower
        {
            get;
            private set;
        }

		/// <summary>
		/// Creates the Q-Search Power.
		/// </summary>
		/// <param name="utcTime">the time in UTC.</param>
		/// <param name="value">the value of the measurement.</param>
		private void Create(UtcTime utcTime, QSearchPowerValue value)
        {
            this.LatestQSearchPower = new QSearchPower(utcTime, this.ProviderInstanceIdentity, value);
			this.Send(this.LatestQSearchPower);
		}
	}
}
