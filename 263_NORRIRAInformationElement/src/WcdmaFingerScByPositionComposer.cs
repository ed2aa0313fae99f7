/*
 * Emits WcdmaFingerScByPosition elements that map integer keys to ScramblingCode. A new element is
 * sent only when the map differs from the one last sent or when no in-context element is stored.
 * Both methods read and replace LatestWcdmaFingerScByPosition. CreateOutOfContext sends a
 * value-less element while the stored one is in context.
 */
using System.Collections.Generic;

using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Core.Utilities;



namespace NORRIRA.InformationElement
{
[ComposesInformationElement ( InformationElementIdentity.WcdmaFingerScByPosition )]
public abstract class WcdmaFingerScByPositionComposer : Composer
{
#region Methods

protected void CreateIfChanged (
	UtcTime utcTime ,
	IDictionary <int , ScramblingCode> value
	)
{
// The empty branch is the unchanged case: when the stored in-context element's Value and the new
// map compare equal, nothing is built or sent. Because && short-circuits, Value is read only after
// the stored element passed the check.
if ( ( IsNotNullAndInContext ( LatestWcdmaFingerScByPosition ) ) && ( Refinement.Utility.DictionaryComparer.ReadOnlyDictionaryEqual (
LatestWcdmaFingerScByPosition.Value ,
value.AsReadOnly()
) ) )
	{}
else
	{
	// Reached when nothing in context is stored or the maps differ; the stored element is
	// replaced, so later calls compare against this map.
	LatestWcdmaFingerScByPosition =
		new WcdmaFingerScByPosition (
			utcTime ,
			ProviderInstanceIdentity ,
			value
			);

	Send (
		LatestWcdmaFingerScByPosition
		);
	}
}

//---------

protected void CreateOutOfContext (
	UtcTime utcTime
	)
{
if ( IsNotNullAndInContext ( LatestWcdmaFingerScByPosition ) )
	{
	LatestWcdmaFingerScByPosition =
		new WcdmaFingerScByPosition (
			utcTime ,
			ProviderInstanceIdentity
			);

	Send (
		LatestWcdmaFingerScByPosition
		);
	}
}

#endregion
#region Properties

protected WcdmaFingerScByPosition LatestWcdmaFingerScByPosition
{
get ;
private
set ;
}

#endregion
}
}
