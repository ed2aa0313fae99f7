/*
 * Builds and sends TdscdmaUpPchTxPower elements and keeps the last one sent, which the
 * out-of-context and conditional paths both read.
 */
using NORRIRA.Business;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.InformationElement;

namespace NORRIRA.InformationElement
{
	[ComposesInformationElement(InformationElementIdentity.TdscdmaUpPchTxPower)]
	public abstract class TdscdmaUpPchTxPowerComposer : Composer
	{
		private TdscdmaUpPchTxPower m_informationElement;

		protected TdscdmaUpPchTxPower LatestTdscdmaUpPchTxPower
		{
			get { return m_informationElement; }
			private set { m_informationElement = value; }
		}

		protected void Create(DataModel.UtcTime utcTime, NORRIRA.Business.TdscdmaUeTxPower value)
		{
			LatestTdscdmaUpPchTxPower = new TdscdmaUpPchTxPower(utcTime, ProviderInstanceIdentity, value);
			Send(LatestTdscdmaUpPchTxPower);
		}

		protected void CreateOutOfContext(DataModel.UtcTime utcTime)
		{
			// Only an in-context latest element is replaced by one without a value, so repeated
			// calls send it once.
			if (LatestTdscdmaUpPchTxPower != null && LatestTdscdmaUpPchTxPower.InContext)
			{
				LatestTdscdmaUpPchTxPower = new TdscdmaUpPchTxPower(utcTime, ProviderInstanceIdentity);
				Send(LatestTdscdmaUpPchTxPower);
			}
		}

		protected void CreateIfChanged(DataModel.UtcTime utcTime, NORRIRA.Business.TdscdmaUeTxPower value)
		{
			// Creates only when nothing was sent yet or the latest element is out of context; an
			// in-context latest element blocks the call whatever the passed value is.
			if (LatestTdscdmaUpPchTxPower == null || !LatestTdscdmaUpPchTxPower.InContext)
			{
				Create(utcTime, value);
			}
		}
	}
}
