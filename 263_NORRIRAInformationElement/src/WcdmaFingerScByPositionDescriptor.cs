/*
 * Describes the WcdmaFingerScByPosition element to the refinement framework. Its contract carries
 * an IDictionary<int, short>, and it declares three Set dimensions with orders 0 to 2, listed here
 * out of order. The class exposes one shared instance and rebuilds elements from contracts. It
 * registers a dimensionless unit bounded 0 to 511, and OnPrepareUnit sets the same range without
 * coloured bands.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.DataModel;



namespace NORRIRA.InformationElement
{
[Description ( InformationElementIdentity.WcdmaFingerScByPosition )]
[MeasurementCategory ( MeasurementCategory.Radio )]
[MiscCategory ( MiscCategory.Finger )]
[ContractType ( typeof ( InformationElementContract <System.Collections.Generic.IDictionary <int , short>>
		) )]
// Mended: the dimension orders 0, 1 and 2 stood as (int) of the dimension identities Position, Cell and Set, whose
// numbers are guesses; 055 refused the descriptor (Missing InformationElementDimensionAttribute).
[MultidimensionalPropertyAccessor ( PropertyAccessorType.Set , 1 , InformationElementDimensionIdentity.ActiveSetFinger )]
[MultidimensionalPropertyAccessor ( PropertyAccessorType.Set , 2 , InformationElementDimensionIdentity.MultiCellMultiFingerByPosition )]
[MultidimensionalPropertyAccessor ( PropertyAccessorType.Set , 0 , InformationElementDimensionIdentity.Finger )]
[RadioTechnology ( RadioTechnology.WCDMA )]
[Group ( GroupCategory.None )]
public sealed partial class WcdmaFingerScByPositionDescriptor : ConcreteInformationElementDescriptor <short>
{
#region Fields

/// <summary>
/// Created once at type initialisation and handed out by Instance to every caller.
/// </summary>
private static readonly WcdmaFingerScByPositionDescriptor OneAndOnlyInstance =
		new WcdmaFingerScByPositionDescriptor ();

#endregion
#region Properties

public static WcdmaFingerScByPositionDescriptor Instance
{
get
{
return OneAndOnlyInstance;
}
}

#endregion
#region Methods

protected override Domain.Refinement.InformationElement FromContract (
	InformationElementContract informationElementContract
	)
{
// The cast works only for the short-valued dictionary contract from ContractType; another contract
// type throws InvalidCastException.
return new WcdmaFingerScByPosition ( ( InformationElementContract <System.Collections.Generic.IDictionary <int , short>> ) informationElementContract );
}

//---------

protected override void OnAddUnits ()
{
// Both bounds are cast to short to match the descriptor's short values; OnPrepareUnit repeats 0
// and 511, so they must change together.
Add (
	Unit.One ,
	(short) 0 ,
	(short) 511 ,
	UnitOptions.IsDefault | UnitOptions.IsRecommended
	);
}

//---------

protected override void OnPrepareUnit (
	UnitDescriptor <short> unitDescriptor
	)
{
// No sub-ranges are added here, so this unit has only the plain range and no colour bands.
unitDescriptor.ValueRange.Set (
	(short) 0 ,
	(short) 511
	);
}

#endregion
}
}
