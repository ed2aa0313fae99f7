/*
 * Describes the WcdmaFingerRssiByPosition element to the refinement framework. The attributes tie
 * it to a contract carrying an IDictionary<int, double> and to three indexed dimensions. The class
 * supplies one shared instance, rebuilds elements from contracts, and registers a single
 * dBm-per-chip unit with a coloured value scale. OnAddUnits declares the unit and its bounds.
 * OnPrepareUnit writes the same bounds and three bands into that unit's descriptor.
 */
using System.Collections.Generic;
using System.Windows.Media;

using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.DataModel;



namespace NORRIRA.InformationElement
{
[Description ( InformationElementIdentity.WcdmaFingerRssiByPosition )]
[MeasurementCategory ( MeasurementCategory.Radio )]
[MiscCategory ( MiscCategory.Finger )]
[ContractType ( typeof ( InformationElementContract <IDictionary <int, double>>
		) )]
// Mended: the dimension orders 0, 1 and 2 stood as (int) of the dimension identities Position, Cell and Set, whose
// numbers are guesses; 055 refused the descriptor (Missing InformationElementDimensionAttribute).
[MultidimensionalPropertyAccessor ( PropertyAccessorType.Get , 0 , InformationElementDimensionIdentity.Finger )]
[MultidimensionalPropertyAccessor ( PropertyAccessorType.Get , 1 , InformationElementDimensionIdentity.ActiveSetFinger )]
[MultidimensionalPropertyAccessor ( PropertyAccessorType.Get , 2 , InformationElementDimensionIdentity.MultiCellMultiFingerByPosition )]
[RadioTechnology ( RadioTechnology.WCDMA )]
[Group ( GroupCategory.None )]
public sealed partial class WcdmaFingerRssiByPositionDescriptor : ConcreteInformationElementDescriptor <double>
{
#region Fields

/// <summary>
/// Created once when the type is initialised, so every caller of Instance gets this same object.
/// </summary>
private static readonly WcdmaFingerRssiByPositionDescriptor OneAndOnlyInstance =
		new WcdmaFingerRssiByPositionDescriptor ();

#endregion
#region Properties

public static WcdmaFingerRssiByPositionDescriptor Instance
{
get
{
return OneAndOnlyInstance;
}
}

#endregion
#region Methods

/// <summary>
/// The cast succeeds only for a contract whose payload type matches the ContractType attribute; any
/// other contract throws InvalidCastException here.
/// </summary>
protected override Domain.Refinement.InformationElement FromContract (
	InformationElementContract informationElementContract
	)
{
return new WcdmaFingerRssiByPosition ( ( InformationElementContract <IDictionary <int, double>> ) informationElementContract );
}

//---------

protected override void OnAddUnits ()
{
// The bounds -130 and -20 are set again in OnPrepareUnit, so a change to one must be made in both
// places.
Add (
	Unit.DbmPerChip ,
	-130 ,
	-20 ,
	UnitOptions.IsDefault | UnitOptions.IsRecommended
	);
}

//---------

protected override void OnPrepareUnit (
	UnitDescriptor <double> unitDescriptor
	)
{
unitDescriptor.ValueRange.Set (
	-130 ,
	-20
	);

// The three bands run -130 to -100, -100 to -85 and -85 to -20, covering the whole range with no
// gaps; a reading of -90, for example, lies in the yellow band.
unitDescriptor.ValueRange.AddSubRange (
	-130 ,
	-100 ,
	"" ,
	Colors.Red
	);

unitDescriptor.ValueRange.AddSubRange (
	-100 ,
	-85 ,
	"" ,
	Colors.Yellow
	);

unitDescriptor.ValueRange.AddSubRange (
	-85 ,
	-20 ,
	"" ,
	Colors.Green
	);
}

#endregion
}
}
