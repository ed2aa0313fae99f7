/*
 * Emits WcdmaFingerSc elements mapping integer keys to ScramblingCode, sending a new one only when
 * needed. CreateIfChanged builds and sends when no in-context element is stored or the new map
 * differs from the stored Value. CreateOutOfContext sends a value-less element while the stored
 * one is in context. Both methods replace LatestWcdmaFingerSc.
 */
using System.Collections.Generic;

using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Core.Utilities;



namespace NORRIRA.InformationElement
{
[ComposesInformationElement ( InformationElementIdentity.WcdmaFingerSc )]
public abstract class WcdmaFingerScComposer : Composer
{
#region Methods

protected void CreateIfChanged (
	UtcTime utcTime ,
	IDictionary <int , ScramblingCode> value
	)
{
// The || short-circuits, so the stored Value is compared only when that element passed
// IsNotNullAndInContext; an equal map from an in-context element sends nothing.
if ( ( IsNotNullAndInContext ( LatestWcdmaFingerSc ) == false ) || ( DictionaryComparer.ReadOnlyDictionaryEqual (
LatestWcdmaFingerSc.Value ,
value.AsReadOnly()
) == false ) )
	{
	LatestWcdmaFingerSc =
		new WcdmaFingerSc (
			utcTime ,
			ProviderInstanceIdentity ,
			value
			);

	Send (
		LatestWcdmaFingerSc
		);
	}
}

//---------

protected void CreateOutOfContext (
	UtcTime utcTime
	)
{
if ( IsNotNullAndInContext ( LatestWcdmaFingerSc ) )
	{
	// Replacing the stored element means the next CreateIfChanged sees this out-of-context element
	// and sends its map anew.
	LatestWcdmaFingerSc =
		new WcdmaFingerSc (
			utcTime ,
			ProviderInstanceIdentity
			);

	Send (
		LatestWcdmaFingerSc
		);
	}
}

#endregion
#region Properties

protected WcdmaFingerSc LatestWcdmaFingerSc
{
get ;
private
set ;
}

#endregion
}
}
