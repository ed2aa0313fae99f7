using System;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Base class for technology specific WcdmaRachInitialTxPower IE composers.
	/// </summary>
	[NORRIRA.Refinement.Composer.ComposesInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.WcdmaRachInitialTxPower)]
	public abstract class WcdmaRachInitialTxPowerComposer : NORRIRA.Refinement.Composer.Composer
	{
		/// <summary>
		/// The last element sent. It drives change detection and the out-of-context check.
		/// </summary>
		protected WcdmaRachInitialTxPower LatestWcdmaRachInitialTxPower { get; private set; }

		/// <summary>
		/// Creates an InformationElement from the parameters if it has changed.
		/// </summary>
		protected void CreateIfChanged(UtcTime utcTime, short value)
		{
			// Skips only when the last element is in context and equal. With 5 sent, 5 again sends
			// nothing and 6 is sent. After going out of context, 5 is sent again.
			if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaRachInitialTxPower) && LatestWcdmaRachInitialTxPower.Value.CompareTo(value) == 0)
			{
				return;
			}

			LatestWcdmaRachInitialTxPower = new WcdmaRachInitialTxPower(utcTime, ProviderInstanceIdentity, value);
			Send(LatestWcdmaRachInitialTxPower);
		}

		/// <summary> Creates an InformationElement  setting its valid bit to OutOfContext
		/// if it exists or does nothing if it does not exist. </summary>
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			// Nothing is sent before a first value exists or when the latest is not in context, so
			// consecutive calls emit at most one element.
			if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaRachInitialTxPower))
			{
				LatestWcdmaRachInitialTxPower = new WcdmaRachInitialTxPower(utcTime, ProviderInstanceIdentity);
				Send(LatestWcdmaRachInitialTxPower);
			}
		}
	}
}
