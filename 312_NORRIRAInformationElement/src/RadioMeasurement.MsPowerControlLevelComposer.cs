/*
 * Builds and sends two separate elements, the power control level and its commanded counterpart,
 * and each has its own latest value and its own out-of-context path. StoreFallback snapshots both
 * latest elements, and RestoreFallback later sends their values again under a new time.
 * StoreFallback must run first, or there is nothing to restore.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.InformationElement;

namespace NORRIRA.InformationElement
{
	/// <summary> 
	/// Gsm MsPowerControlLevel and Gsm MsPowerControlLevelCommanded composer class.
	/// </summary>
	[ComposesInformationElement(InformationElementIdentity.MsPowerControlLevel)]
	[ComposesInformationElement(InformationElementIdentity.MsPowerControlLevelCommanded)]
	public abstract class MsPowerControlLevelComposer : Composer
	{
		/// <summary>
		/// Snapshots taken by StoreFallback; they are null until it runs and stay unchanged until
		/// the next call.
		/// </summary>
		private MsPowerControlLevel m_powerControlLevelFallback;
		private MsPowerControlLevelCommanded m_powerControlLevelCommandedFallback;

		private MsPowerControlLevel m_latestMsPowerControlLevel;
		protected MsPowerControlLevel LatestMsPowerControlLevel
		{
			get { return m_latestMsPowerControlLevel; }
			private set { m_latestMsPowerControlLevel = value; }
		}

		private MsPowerControlLevelCommanded m_latestMsPowerControlLevelCommanded;
		protected MsPowerControlLevelCommanded LatestMsPowerControlLevelCommanded
		{
			get { return m_latestMsPowerControlLevelCommanded; }
			private set { m_latestMsPowerControlLevelCommanded = value; }
		}

		protected void CreateMsPowerControlLevel(UtcTime utcTime, GsmTxPower value)
		{
			LatestMsPowerControlLevel = new MsPowerControlLevel(utcTime, ProviderInstanceIdentity, value);
			Send(LatestMsPowerControlLevel);
		}

		protected void CreateMsPowerControlLevelOutOfContext(UtcTime utcTime)
		{
			// The in-context check keeps repeated calls from sending more than one element without
			// a value in a row.
			if (LatestMsPowerControlLevel != null && LatestMsPowerControlLevel.InContext)
			{
				LatestMsPowerControlLevel = new MsPowerControlLevel(utcTime, ProviderInstanceIdentity);
				Send(LatestMsPowerControlLevel);
			}
		}

		protected void CreateMsPowerControlLevelCommanded(UtcTime utcTime, GsmTxPower value)
		{
			LatestMsPowerControlLevelCommanded = new MsPowerControlLevelCommanded(utcTime, ProviderInstanceIdentity, value);
			Send(LatestMsPowerControlLevelCommanded);
		}

		protected void CreateMsPowerControlLevelCommandedOutOfContext(UtcTime utcTime)
		{
			if (LatestMsPowerControlLevelCommanded != null && LatestMsPowerControlLevelCommanded.InContext)
			{
				LatestMsPowerControlLevelCommanded = new MsPowerControlLevelCommanded(utcTime, ProviderInstanceIdentity);
				Send(LatestMsPowerControlLevelCommanded);
			}
		}

		protected void StoreFallback()
		{
			// Copies references, so the snapshot holds the elements that are latest at this
			// moment, not any sent later.
			m_powerControlLevelFallback = LatestMsPowerControlLevel;
			m_powerControlLevelCommandedFallback = LatestMsPowerControlLevelCommanded;
		}

		protected void RestoreFallback(UtcTime utcTime)
		{
			// Each snapshot is restored on its own, so a level that fails IsNotNullAndInContext is
			// skipped while the commanded one can still be sent. Restoring goes through the normal
			// create methods, so it also replaces the latest elements.
			if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(m_powerControlLevelFallback))
			{
				CreateMsPowerControlLevel(utcTime, m_powerControlLevelFallback.Value);
			}

			if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(m_powerControlLevelCommandedFallback))
			{
				CreateMsPowerControlLevelCommanded(utcTime, m_powerControlLevelCommandedFallback.Value);
				return;
			}
		}
	}
}
