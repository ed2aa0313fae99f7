namespace NORRIRA.InformationElement
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;

	/// <summary>
	/// The composer base class that produces <see cref="EvdoCandidateSetDropTimerExpired"/>
	/// parsed from a signalling message
	/// </summary>
	[ComposesInformationElement(InformationElementIdentity.EvdoCandidateSetDropTimerExpired)]
	public abstract class EvdoCandidateSetDropTimerExpiredComposer : Composer
	{
		private EvdoCandidateSetDropTimerExpired latestEvdoCandidateSetDropTimerExpired;

		#region Method(s) for composed use

		/// <summary>
		/// Creates <see cref="EvdoCandidateSetDropTimerExpired"/>
		/// </summary>
		/// <param name="utcTime">The time for the new information element in UTC format</param>
		/// <param name="value">The value to be used for the new information element</param>
		/// <seealso cref="UtcTime"/>
		protected void Create(UtcTime utcTime, IEnumerable<byte> value)
		{
			LatestEvdoCandidateSetDropTimerExpired = new EvdoCandidateSetDropTimerExpired(utcTime, ProviderInstanceIdentity, value);
			Send(LatestEvdoCandidateSetDropTimerExpired);
		}

		/// <summary>
		/// Creates out of context <see cref="EvdoCandidateSetDropTimerExpired"/> using values from the most 
		/// recently created <see cref="EvdoCandidateSetDropTimerExpired"/>
		/// </summary>
		/// <param name="utcTime">The time for the new information element in UTC format</param>
		/// <seealso cref="UtcTime"/>
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			if (LatestEvdoCandidateSetDropTimerExpired != null &&
				LatestEvdoCandidateSetDropTimerExpired.InContext)
			{
				LatestEvdoCandidateSetDropTimerExpired = new EvdoCandidateSetDropTimerExpired(utcTime, ProviderInstanceIdentity);
				Send(LatestEvdoCandidateSetDropTimerExpired);
			}
		}

		/// <summary>
		/// Creates <see cref="EvdoCandidateSetDropTimerExpired"/> if the value is different from
		/// the last created <see cref="EvdoCandidateSetDropTimerExpired"/>
		/// </summary>
		/// <param name="utcTime">The time for the <see cref="EvdoCandidateSetDropTimerExpired"/> in UTC format
		/// </param>
		/// <param name="value">The value to be used for the <see
		/// cref="EvdoCandidateSetDropTimerExpired"/></param>
		/// <seealso cref="UtcTime"/>
		protected void CreateIfChanged(UtcTime utcTime, IEnumerable<byte> value)
		{
			if (LatestEvdoCandidateSetDropTimerExpired == null ||
				!LatestEvdoCandidateSetDropTimerExpired.InContext ||
				!LatestEvdoCandidateSetDropTimerExpired.Value.SequenceEqual(value))
			{
				Create(utcTime, value);
			}
		}

		/// <summary>
		/// Gets the latest <see cref="EvdoCandidateSetDropTimerExpired"/> that has been created
		/// by this composer instance
		/// </summary>
		/// <seealso cref="EvdoCandidateSetDropTimerExpired"/>
		protected EvdoCandidateSetDropTimerExpired LatestEvdoCandidateSetDropTimerExpired
		{
			get { return this.latestEvdoCandidateSetDropTimerExpired; }
			private set { this.latestEvdoCandidateSetDropTimerExpired = value; }
		}

		#endregion
	}
}
