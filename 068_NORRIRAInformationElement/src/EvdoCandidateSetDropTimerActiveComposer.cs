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
	/// The composer base class that produces <see cref="EvdoCandidateSetDropTimerActive"/>
	/// parsed from a signalling message
	/// </summary>
	[ComposesInformationElement(InformationElementIdentity.EvdoCandidateSetDropTimerActive)]
	public abstract class EvdoCandidateSetDropTimerActiveComposer : Composer
	{
		private EvdoCandidateSetDropTimerActive latestEvdoCandidateSetDropTimerActive;

		#region Method(s) for composed use

		/// <summary>
		/// Creates <see cref="EvdoCandidateSetDropTimerActive"/>
		/// </summary>
		/// <param name="utcTime">The time for the new information element in UTC format</param>
		/// <param name="value">The value to be used for the new information element</param>
		/// <seealso cref="UtcTime"/>
		protected void Create(UtcTime utcTime, IEnumerable<byte> value)
		{
			LatestEvdoCandidateSetDropTimerActive = new EvdoCandidateSetDropTimerActive(utcTime, ProviderInstanceIdentity, value);
			Send(LatestEvdoCandidateSetDropTimerActive);
		}

		/// <summary>
		/// Creates out of context <see cref="EvdoCandidateSetDropTimerActive"/> using
		/// values from the most recently created <see
		/// cref="EvdoCandidateSetDropTimerActive"/>
		/// </summary>
		/// <param name="utcTime">The time for the new information element in UTC format</param>
		/// <seealso cref="UtcTime"/>
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			if ((LatestEvdoCandidateSetDropTimerActive != null) &&
				LatestEvdoCandidateSetDropTimerActive.InContext)
			{
				LatestEvdoCandidateSetDropTimerActive = new EvdoCandidateSetDropTimerActive(utcTime, ProviderInstanceIdentity);
				Send(LatestEvdoCandidateSetDropTimerActive);
			}
		}

		/// <summary>
		/// Creates <see cref="EvdoCandidateSetDropTimerActive"/> if the value is different from
		/// the last created <see cref="EvdoCandidateSetDropTimerActive"/>
		/// </summary>
		/// <param name="utcTime">The time for the <see cref="EvdoCandidateSetDropTimerActive"/> in UTC format
		/// </param>
		/// <param name="value">The value to be used for the <see
		/// cref="EvdoCandidateSetDropTimerActive"/></param>
		/// <seealso cref="UtcTime"/>
		protected void CreateIfChanged(UtcTime utcTime, IEnumerable<byte> value)
		{
			if (LatestEvdoCandidateSetDropTimerActive == null ||
				!LatestEvdoCandidateSetDropTimerActive.InContext ||
				!LatestEvdoCandidateSetDropTimerActive.Value.SequenceEqual(value))
			{
				Create(utcTime, value);
			}
		}

		/// <summary>
		/// Gets the latest <see cref="EvdoCandidateSetDropTimerActive"/> that has been created
		/// by this composer instance
		/// </summary>
		/// <seealso cref="EvdoCandidateSetDropTimerActive"/>
		protected EvdoCandidateSetDropTimerActive LatestEvdoCandidateSetDropTimerActive
		{
			get { return this.latestEvdoCandidateSetDropTimerActive; }
			private set { this.latestEvdoCandidateSetDropTimerActive = value; }
		}

		#endregion
	}
}
