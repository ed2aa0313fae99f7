/*
 * Builds WcdmaFingerRssi elements from a sequence of key/strength pairs. It turns the pairs into a
 * dictionary, builds the element, passes it to Send and keeps it in LatestWcdmaFingerRssi.
 * CreateOutOfContext emits a value-less element only while the stored one passes the in-context
 * check.
 */
using System.Collections.Generic;
using System.Linq;

using NORRIRA.Business;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;



namespace NORRIRA.InformationElement
{
[ComposesInformationElement ( InformationElementIdentity.WcdmaFingerRssi )]
public abstract class WcdmaFingerRssiComposer : Composer
{
#region Methods

protected void Create (
	UtcTime utcTime ,
	IEnumerable <System.Tuple <int , ReceivedSignalStrength>> value
	)
{
// The sequence is enumerated twice, once by Count to size the dictionary and once by the loop, so
// it must yield the same pairs both times; a null sequence throws ArgumentNullException from
// Count.
Dictionary <int , ReceivedSignalStrength> map =
		new Dictionary <int , ReceivedSignalStrength> (
			value.Count()
			);

foreach ( System.Tuple <int , ReceivedSignalStrength> current in value )
	{
	// Add throws ArgumentException on a repeated key, so each pair needs a distinct integer; for
	// pairs (1, a) and (1, b) the second fails and nothing is sent.
	map.Add (
		current.Item1 ,
		current.Item2
		);
	}

LatestWcdmaFingerRssi =
		new WcdmaFingerRssi (
			utcTime ,
			ProviderInstanceIdentity ,
			map
			);

Send (
	LatestWcdmaFingerRssi
	);
}

//---------

protected void CreateOutOfContext (
	UtcTime utcTime
	)
{
if ( Domain.Refinement.InformationElement.IsNotNullAndInContext ( LatestWcdmaFingerRssi ) )
	{
	// The stored element is replaced, so the next call tests this new out-of-context element
	// rather than the earlier one.
	LatestWcdmaFingerRssi =
		new WcdmaFingerRssi (
			utcTime ,
			ProviderInstanceIdentity
			);

	Send (
		LatestWcdmaFingerRssi
		);
	}
}

#endregion
#region Properties

protected WcdmaFingerRssi LatestWcdmaFingerRssi
{
get ;
private
set ;
}

#endregion
}
}
