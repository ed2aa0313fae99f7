using System;
using System.Collections.Generic;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
                    { 

	/// <summary>
	/// <para>Interface to write a composer for CDMAFingerStatus.</para>
	/// <para>Composes an CDMAFingerStatus information element.</para>
	/// </summary>
	[ComposesInformationElement(global::NORRIRA.IdentityRepository.InformationElementIdentity.CdmaFingerStatus)]
	public abstract class CdmaFingerStatusComposer:Composer
	{
            // This code was generated. PLEASE DO NOT MODIFY.

            private CdmaFingerStatus cdmaFingerStatus = null;

		/// <summary>
        /// <para>Creates a new CDMAFingerStatus information element with value.</para>
        /// </summary>
		protected void Create(global::NORRIRA.DataModel.UtcTime utcTime, IEnumerable<global::System.Int32> value)
		{
			LatestCdmaFingerStatus = new CdmaFingerStatus(utcTime, ProviderInstanceIdentity, value);

			this.Send(LatestCdmaFingerStatus);
		}

		/// <summary>
        /// <para>Adds a new (if latest IE is in context) out of context CDMAFingerStatus IE to context.</para>
		/// </summary>
		protected void CreateOutOfContext(global::NORRIRA.DataModel.UtcTime utcTime)
		{
			if (this.LatestCdmaFingerStatus != null && this.LatestCdmaFingerStatus.InContext)
			{
				this.LatestCdmaFingerStatus = new CdmaFingerStatus(utcTime, ProviderInstanceIdentity);
				this.Send(this.LatestCdmaFingerStatus);
			}
		}

		/// <summary>
        /// <para>Keeps the last CDMAFingerStatus that was created.</para>
        /// </summary>
		protected CdmaFingerStatus LatestCdmaFingerStatus
		{
			get { return this.cdmaFingerStatus; }
			private set { this.cdmaFingerStatus = value; }
		}

       }}
