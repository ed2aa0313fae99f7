using NORRIRA.Domain.Refinement;
using System.Collections.Generic;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Contributes to composing a <see cref="InternalWcdmaFinger"/> information element.
	/// </summary>
	[ComposesInformationElement(InformationElementIdentity.InternalWcdmaFinger)]
	public abstract class InternalWcdmaFingerComposer : Composer
	{
		/// <summary>
		/// Returns the latest composed information element of type <see cref="InformationElementIdentity.InternalWcdmaFinger"/>.
		/// Set the property using <see cref="Create"/>
		/// </summary>
		protected InternalWcdmaFinger LatestInternalWcdmaFinger { get; private set; }

		/// <summary>
		/// Creates an <see cref="InternalWcdmaFinger"/> out of the provided information.
		/// </summary>
		protected void Create(UtcTime utcTime, IEnumerable<System.Tuple<WcdmaFingerKey, WcdmaFinger>> value)
		{
			// Unlike the CDMA composer, every call sends a new element; it is never compared with
			// the latest one.
			var finger = WcdmaFingerKey.AppendValuesToDictionary(InternalWcdmaFingerDescriptor.Instance, value);
			LatestInternalWcdmaFinger = new InternalWcdmaFinger(utcTime, ProviderInstanceIdentity, finger);
			this.Send(LatestInternalWcdmaFinger);
		}

		/// <summary>
		///  Marks the <see cref="InternalWcdmaFinger"/> information element as out of context if it exists and is in context.
		/// </summary>
		/// <param name="utcTime">Only used if <see cref="InternalWcdmaFinger"/> element does exist and is in context.</param>
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			// Nothing is sent when no element exists or the latest is already out of context, so
			// repeated calls send at most one out-of-context element.
			if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestInternalWcdmaFinger))
			{
				LatestInternalWcdmaFinger = new InternalWcdmaFinger(utcTime, ProviderInstanceIdentity);
				this.Send(LatestInternalWcdmaFinger);
			}

		}
	}
}
