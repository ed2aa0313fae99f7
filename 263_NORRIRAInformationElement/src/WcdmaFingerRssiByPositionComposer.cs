/*
 * Builds WcdmaFingerRssiByPosition elements from a timestamp and a map of integer keys to
 * ReceivedSignalStrength, hands each one to Send and keeps the last one built in
 * LatestWcdmaFingerRssiByPosition. Subclasses call Create for each new measurement. They call
 * CreateOutOfContext to emit a value-less element, which is sent only while the stored element
 * passes IsNotNullAndInContext.
 */
using System.Collections.Generic;

using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Business;



namespace NORRIRA.InformationElement
{
[ComposesInformationElement ( InformationElementIdentity.WcdmaFingerRssiByPosition )]
public abstract class WcdmaFingerRssiByPositionComposer : Composer
{
#region Methods

/// <summary>
/// The map goes straight into the element constructor, with no key or value checks here, and the
/// new element replaces the stored one before it is sent.
/// </summary>
protected void Create (
	UtcTime utcTime,
	IDictionary <int, ReceivedSignalStrength> value
	)
{
LatestWcdmaFingerRssiByPosition =
		new WcdmaFingerRssiByPosition (
			utcTime,
			ProviderInstanceIdentity,
			value
			);

Send (
	LatestWcdmaFingerRssiByPosition
	);
}

//---------

protected void CreateOutOfContext (
	UtcTime utcTime
	)
{
if (IsNotNullAndInContext (
LatestWcdmaFingerRssiByPosition
))
	{ // Only create out-of-context IE if "latest" is in-context.
	LatestWcdmaFingerRssiByPosition =
		new WcdmaFingerRssiByPosition (
			utcTime,
			ProviderInstanceIdentity
			);

	Send (
		LatestWcdmaFingerRssiByPosition
		);
	}
}

#endregion
#region Properties

/// <summary>
/// Only this class assigns it, and it stays null until the first Create or out-of-context send;
/// subclasses can only read it.
/// </summary>
protected WcdmaFingerRssiByPosition LatestWcdmaFingerRssiByPosition
{
get ;
private
set ;
}

#endregion
}
}
