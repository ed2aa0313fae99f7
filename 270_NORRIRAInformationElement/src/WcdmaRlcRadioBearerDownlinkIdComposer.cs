/*
 * Base for composers of downlink radio bearer identifier elements. Derived classes pass the
 * current identifiers to CreateIfChanged and call CreateOutOfContext when they are no longer
 * available. Both methods read and replace the element kept in
 * latestWcdmaRlcRadioBearerIdDownlink.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
namespace NORRIRA.InformationElement
{
	[ComposesInformationElement(InformationElementIdentity.WcdmaRlcRadioBearerDownlinkId)]
	public abstract class WcdmaRlcRadioBearerDownlinkIdComposer : Composer
	{
		private WcdmaRlcRadioBearerDownlinkId latestWcdmaRlcRadioBearerIdDownlink;
		/// <summary>
		/// Sends a new element when none exists yet, when the latest is out of context, or when the
		/// bytes differ in count, value or order; for example, [1,2] after [1,2] sends nothing.
		/// </summary>
		protected void CreateIfChanged(UtcTime utcTime, IEnumerable<Byte> value)
		{
			if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaRlcRadioBearerIdDownlink) || !LatestWcdmaRlcRadioBearerIdDownlink.Value.SequenceEqual(value))
			{
				LatestWcdmaRlcRadioBearerIdDownlink = new WcdmaRlcRadioBearerDownlinkId(utcTime, base.ProviderInstanceIdentity, value);
				Send(LatestWcdmaRlcRadioBearerIdDownlink);
			}
		}
		/// <summary>
		/// Sends only while the latest element is in context. Replacing it means the next
		/// CreateIfChanged compares against the element built here.
		/// </summary>
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaRlcRadioBearerIdDownlink))
			{
				LatestWcdmaRlcRadioBearerIdDownlink = new WcdmaRlcRadioBearerDownlinkId(utcTime, base.ProviderInstanceIdentity);
				Send(LatestWcdmaRlcRadioBearerIdDownlink);
			}
		}
		protected WcdmaRlcRadioBearerDownlinkId LatestWcdmaRlcRadioBearerIdDownlink
		{
			get
			{
				return latestWcdmaRlcRadioBearerIdDownlink;
			}
			private set
			{
				latestWcdmaRlcRadioBearerIdDownlink = value;
			}
		}
	}
}
