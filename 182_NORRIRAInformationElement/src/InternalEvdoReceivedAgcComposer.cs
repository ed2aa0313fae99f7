/*
 * Abstract composer that builds EVDO received AGC elements, sends them and remembers the last one
 * sent in LatestInternalEvdoReveivedAgc. Create always sends a new value. CreateOutOfContext sends
 * a value-less element only when the remembered one exists and is in context, then remembers that
 * element instead.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;

namespace NORRIRA.InformationElement
{		
    /// <summary>
    /// InternalEvdoReceivedAgc, 32858
    /// </summary>
	[ComposesInformationElement(InformationElementIdentity.InternalEvdoReceivedAgc)]
	public abstract class InternalEvdoReceivedAgcComposer : Composer
	{
		/// <summary>
		/// Create
		/// </summary>
		protected void Create(UtcTime utcTime, int value)
		{
			LatestInternalEvdoReveivedAgc = new InternalEvdoReceivedAgc(utcTime, ProviderInstanceIdentity, value);
			Send(LatestInternalEvdoReveivedAgc);
		}

		/// <summary>
		/// CreateOutOfContext
		/// </summary>
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			// Before any Create the property is null, so nothing is sent.
			if (LatestInternalEvdoReveivedAgc != null && LatestInternalEvdoReveivedAgc.InContext)
			{
				LatestInternalEvdoReveivedAgc = new InternalEvdoReceivedAgc(utcTime, ProviderInstanceIdentity);
				Send(LatestInternalEvdoReveivedAgc);
			}
		}

		/// <summary>
		/// LatestInternalEvdoReveivedAgc
		/// </summary>
		protected InternalEvdoReceivedAgc LatestInternalEvdoReveivedAgc
		{
			get;
			private set;
		}
	}
}
