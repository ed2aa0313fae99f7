/*
 * Describes the 2x2 condition number as a two-dimensional EPS scanning element: dimension 0 is the
 * scanned pilot PN and dimension 1 the subcarrier index. Its contract carries an int-to-double
 * dictionary. The single instance rebuilds elements from such contracts, registers an index unit
 * spanning 0 to 50 and splits that span into three colored quality bands.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
  [ContractType(typeof(InformationElementContract<IDictionary<int, double>>))]
  [RadioTechnology(RadioTechnology.Eps)]
  [MeasurementCategory(MeasurementCategory.Scanning)]
  [Description(InformationElementIdentity.EpsMimoScannedConditionNumber2X2)]
  [MultidimensionalPropertyAccessor(PropertyAccessorType.Get, 0, InformationElementDimensionIdentity.ScannedPilotPilotPn)]
  [MultidimensionalPropertyAccessor(PropertyAccessorType.Get, 1, InformationElementDimensionIdentity.SubcarrierIndex)]
  public sealed partial class EpsMimoScannedConditionNumber2X2Descriptor : ConcreteInformationElementDescriptor<double>
  {
    public static EpsMimoScannedConditionNumber2X2Descriptor Instance
    {
      get
      {
        return OneAndOnlyInstance;
      }
    }
    /// <summary>
    /// The cast assumes the contract is the dictionary contract named in ContractType; any other
    /// contract type makes it throw InvalidCastException.
    /// </summary>
    protected override NORRIRA.Domain.Refinement.InformationElement FromContract(NORRIRA.Domain.Refinement.Contract.InformationElementContract contract)
    {
      return new EpsMimoScannedConditionNumber2X2((InformationElementContract<IDictionary<int, double>>)contract);
    }
    protected override void OnAddUnits()
    {
      // The 0 to 50 bounds here must cover the three sub-ranges added in OnPrepareUnit.
      Add(Unit.IndexNonconforming, 0.0, 50.0);
    }

    /// <summary>
    /// The bands share their edges: 0-8 is good (green), 8-13 moderate (yellow) and 13-50 poor
    /// (red). For example, a condition number of 10 lands in the yellow moderate band.
    /// </summary>
    protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
    {
      unitDescriptor.ValueRange.AddSubRange(0.0, 8.0,
        Texts.MimoConditionNumberGoodRangeLabel, System.Windows.Media.Colors.Green);
      unitDescriptor.ValueRange.AddSubRange(8.0, 13.0,
        Texts.MimoConditionNumberModerateRangeLabel, System.Windows.Media.Colors.Yellow);
      unitDescriptor.ValueRange.AddSubRange(13.0, 50.0,
        Texts.MimoConditionNumberPoorRangeLabel, System.Windows.Media.Colors.Red);
    }

    private static readonly EpsMimoScannedConditionNumber2X2Descriptor OneAndOnlyInstance = new EpsMimoScannedConditionNumber2X2Descriptor();
  }
}
