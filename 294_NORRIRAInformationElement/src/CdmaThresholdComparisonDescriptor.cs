/*
 * Singleton descriptor for the comparison threshold, a unitless double limited to 0 to 8. Unlike
 * the add and drop thresholds, it defines no coloured sub-ranges. OnAddUnits and OnPrepareUnit
 * each state the same bounds.
 */
namespace NORRIRA.InformationElement
{
   using NORRIRA.DataModel;
   using NORRIRA.IdentityRepository;
   using NORRIRA.Domain.Refinement;
   using NORRIRA.Refinement.InformationElement;

   /// <summary>
   ///		The module is responsible for the IE CdmaThresholdComparison,
   ///		which explains how the class CdmaThresholdComparison is setup.
   /// </summary>
   [SinglePropertyAccessor(PropertyAccessorType.Display)]
   [MiscCategory(MiscCategory.StatistiskaCounters)]
   [MeasurementCategory(MeasurementCategory.Measurement)]
   [Group(GroupCategory.Group)]
   [RadioTechnology(RadioTechnology.Cdma)]
   [RadioTechnology(RadioTechnology.Evdo)]
   [Description(InformationElementIdentity.CdmaThresholdComparison)]
   public sealed partial class CdmaThresholdComparisonDescriptor : ConcreteInformationElementDescriptor<double>
   {
      private static readonly CdmaThresholdComparisonDescriptor OneAndOnlyInstance = new CdmaThresholdComparisonDescriptor();

      /// <summary>
      /// Returns the single instance built at type initialisation.
      /// </summary>
      public static CdmaThresholdComparisonDescriptor Instance => CdmaThresholdComparisonDescriptor.OneAndOnlyInstance;

      protected override void OnAddUnits()
      {
         // The unit bounds must stay equal to those in OnPrepareUnit, so a value of 9 falls
         // outside both.
         this.Add(Unit.Unitless, 0, 8, UnitOptions.DefaultUnit | UnitOptions.NoConversionRequired);
      }

      protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
      {
         unitDescriptor.ValueRange.Set(0, 8);
      }
   }
}
