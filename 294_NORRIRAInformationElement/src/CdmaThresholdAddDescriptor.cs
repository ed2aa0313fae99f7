/*
 * Singleton descriptor for the add threshold, a unitless double limited to -32 to 0. OnPrepareUnit
 * also splits that range into five coloured bands for display. Red marks the most negative values
 * and green the values near zero.
 */
namespace NORRIRA.InformationElement
{
   using NORRIRA.DataModel;
   using NORRIRA.IdentityRepository;
   using NORRIRA.Domain.Refinement;
   using NORRIRA.Refinement.InformationElement;
   using System.Windows.Media;

   /// <summary>
   ///		The module is responsible for the IE CdmaThresholdAdd,
   ///		which explains how the class CdmaThresholdAdd is setup.
   /// </summary>
   [SinglePropertyAccessor(PropertyAccessorType.Display)]
   [MiscCategory(MiscCategory.StatistiskaCounters)]
   [MeasurementCategory(MeasurementCategory.Measurement)]
   [Group(GroupCategory.Group)]
   [RadioTechnology(RadioTechnology.Cdma)]
   [RadioTechnology(RadioTechnology.Evdo)]
   [Description(InformationElementIdentity.CdmaThresholdAdd)]
   public sealed partial class CdmaThresholdAddDescriptor : ConcreteInformationElementDescriptor<double>
   {
      /// <summary>
      /// Initialised once with the type, so Instance always returns this object.
      /// </summary>
      private static readonly CdmaThresholdAddDescriptor OneAndOnlyInstance = new CdmaThresholdAddDescriptor();

      public static CdmaThresholdAddDescriptor Instance
      {
         get { return CdmaThresholdAddDescriptor.OneAndOnlyInstance; }
      }

      protected override void OnAddUnits()
      {
         // This range must match the one set in OnPrepareUnit. A value of -40 falls outside both.
         this.Add(Unit.Unitless, -32, 0, UnitOptions.DefaultUnit | UnitOptions.NoConversionRequired);
      }

      protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
      {
         unitDescriptor.ValueRange.Set(-32, 0);
         // Neighbouring bands share their endpoints, so the five bands cover -32 to 0 without
         // gaps. For example, -16 lands in the yellow band from -19 to -14.
         unitDescriptor.ValueRange.AddSubRange(-32, -24, "UnitMarginalColor", Colors.Red);
         unitDescriptor.ValueRange.AddSubRange(-24, -19, "UnitMarginalColor", Colors.Orange);
         unitDescriptor.ValueRange.AddSubRange(-19, -14, "UnitMarginalColor", Colors.Yellow);
         unitDescriptor.ValueRange.AddSubRange(-14, -9, "UnitMarginalColor", Colors.LightGreen);
         // Only this top band uses the "UnitGoodColor" key, and the four lower bands use
         // "UnitMarginalColor".
         unitDescriptor.ValueRange.AddSubRange(-9, 0, "UnitGoodColor", Colors.Green);
      }
   }
}
