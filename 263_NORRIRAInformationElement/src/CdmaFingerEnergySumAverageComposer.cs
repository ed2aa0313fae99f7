using System;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
                    { 

	/// <summary>
	/// <para>Interface to write a composer for CDMAFingerEnergySumAverage.</para>
	/// <para>Composes an CDMAFingerEnergySumAverage information element.</para>
	/// </summary>
	[ComposesInformationElement(global::NORRIRA.IdentityRepository.InformationElementIdentity.CdmaFingerEnergySumAverage)]
	public abstract class CdmaFingerEnergySumAverageComposer:Composer
	{
            // This code was generated. PLEASE DO NOT MODIFY.

            private CdmaFingerEnergySumAverage cdmaFingerEnergySumAverage = null;

		/// <summary>
        /// <para>Adds a new CDMAFingerEnergySumAverage IE to context if the new value is different from the previous one or if the LatestCdmaFingerEnergySumAverage is null or out of old context.</para>
        /// </summary>
		protected void CreateIfChanged(global::NORRIRA.DataModel.UtcTime utcTime, global::System.Double value)
		{
			if (this.LatestCdmaFingerEnergySumAverage == null || !this.LatestCdmaFingerEnergySumAverage.InContext || this.LatestCdmaFingerEnergySumAverage.Value.CompareTo(value) != 0)
            {
				// Create a export informtaion element.
				this.Create(utcTime, value);
			}                 	
		}

		/// <summary>
        /// <para>Adds a new (if latest IE is in context) out of context CDMAFingerEnergySumAverage IE to context.</para>
		/// </summary>
		protected void CreateOutOfContext(global::NORRIRA.DataModel.UtcTime utcTime)
		{
			if (this.LatestCdmaFingerEnergySumAverage != null && this.LatestCdmaFingerEnergySumAverage.InContext)
			{
				this.LatestCdmaFingerEnergySumAverage = new CdmaFingerEnergySumAverage(utcTime, ProviderInstanceIdentity);
				this.Send(this.LatestCdmaFingerEnergySumAverage);
			}
		}

		/// <summary>
        /// <para>Keeps the last CDMAFingerEnergySumAverage that was created.</para>
        /// </summary>
		protected CdmaFingerEnergySumAverage LatestCdmaFingerEnergySumAverage
		{
			get { return this.cdmaFingerEnergySumAverage; }
			private set { this.cdmaFingerEnergySumAverage = value; }
		}

		/// <summary>
        /// <para>Creates the CDMAFingerEnergySumAverage</para>
        /// </summary>
		private void Create(global::NORRIRA.DataModel.UtcTime utcTime, global::System.Double value)
		{
			// Create a export informtaion element.
			LatestCdmaFingerEnergySumAverage = new CdmaFingerEnergySumAverage(utcTime, ProviderInstanceIdentity, value);

			this.Send(LatestCdmaFingerEnergySumAverage);
		}


        }}
