/*
 * Base for composers of downlink entity data mode elements. A derived class passes the current
 * modes to InternalCreateIfChanged, which sends a new element only when they differ from the last
 * one sent. CreateOutOfContext sends one marker when data ends. Both methods read and replace the
 * latest element kept in the private field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
namespace NORRIRA.InformationElement
{
	[ComposesInformationElement(InformationElementIdentity.WcdmaRlcRadioBearerDownlinkEntityDataMode)]
	public abstract class WcdmaRlcRadioBearerDownlinkEntityDataModeComposer : Composer
	{
		private WcdmaRlcRadioBearerDownlinkEntityDataMode latestWcdmaRlcRadioBearerDownlinkEntityDataMode;
		protected void InternalCreateIfChanged(UtcTime utcTime, IEnumerable<WcdmaRlcRadioBearerMode> value)
		{
			// Sends when there is no latest element, when the latest is out of context, or when
			// the modes differ in count, value or order; for example, [A,B] after [B,A] counts as
			// changed. Identical sequences send nothing.
			if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaRlcRadioBearerDownlinkEntityDataMode) || !LatestWcdmaRlcRadioBearerDownlinkEntityDataMode.Value.SequenceEqual(value))
			{
				LatestWcdmaRlcRadioBearerDownlinkEntityDataMode = new WcdmaRlcRadioBearerDownlinkEntityDataMode(utcTime, base.ProviderInstanceIdentity, value);
				Send(LatestWcdmaRlcRadioBearerDownlinkEntityDataMode);
			}
		}
		/// <summary>
		/// Acts only while the latest element is in context. The element built here replaces it, so
		/// the next InternalCreateIfChanged compares against this element rather than the old
		/// modes.
		/// </summary>
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaRlcRadioBearerDownlinkEntityDataMode))
			{
				LatestWcdmaRlcRadioBearerDownlinkEntityDataMode = new WcdmaRlcRadioBearerDownlinkEntityDataMode(utcTime, base.ProviderInstanceIdentity);
				Send(LatestWcdmaRlcRadioBearerDownlinkEntityDataMode);
			}
		}
		protected WcdmaRlcRadioBearerDownlinkEntityDataMode LatestWcdmaRlcRadioBearerDownlinkEntityDataMode
		{
			get
			{
				return latestWcdmaRlcRadioBearerDownlinkEntityDataMode;
			}
			private set
			{
				latestWcdmaRlcRadioBearerDownlinkEntityDataMode = value;
			}
		}
	}
}
