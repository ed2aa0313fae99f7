using System;
using System.Collections.Generic;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
                    { 

	/// <summary>
	/// <para>Interface to write a composer for CDMAFingerRTCOffset.</para>
	/// <para>Composes an CDMAFingerRTCOffset information element.</para>
	/// </summary>
	[ComposesInformationElement(global::NORRIRA.IdentityRepository.InformationElementIdentity.CdmaFingerRtcOffset)]
	public abstract class CdmaFingerRtcOffsetComposer:Composer
	{
            // This code was generated. PLEASE DO NOT MODIFY.

            private CdmaFingerRtcOffset cdmaFingerRtcOffset = null;

		/// <summary>
        /// <para>Creates a new CDMAFingerRTCOffset information element with value.</para>
        /// </summary>
		protected void Create(global::NORRIRA.DataModel.UtcTime utcTime, IEnumerable<global::System.Double> value)
		{
			LatestCdmaFingerRtcOffset = new CdmaFingerRtcOffset(utcTime, ProviderInstanceIdentity, value);

			this.Send(LatestCdmaFingerRtcOffset);
		}

		/// <summary>
        /// <para>Adds a new (if latest IE is in context) out of context CDMAFingerRTCOffset IE to context.</para>
		/// </summary>
		protected void CreateOutOfContext(global::NORRIRA.DataModel.UtcTime utcTime)
		{
			if (this.LatestCdmaFingerRtcOffset != null && this.LatestCdmaFingerRtcOffset.InContext)
			{
				this.LatestCdmaFingerRtcOffset = new CdmaFingerRtcOffset(utcTime, ProviderInstanceIdentity);
				this.Send(this.LatestCdmaFingerRtcOffset);
			}
		}

		/// <summary>
        /// <para>Keeps the last CDMAFingerRTCOffset that was created.</para>
        /// </summary>
		protected CdmaFingerRtcOffset LatestCdmaFingerRtcOffset
		{
			get { return this.cdmaFingerRtcOffset; }
			private set { this.cdmaFingerRtcOffset = value; }
		}

       }}
