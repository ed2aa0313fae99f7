/*
 * Gives the comparison threshold's double value as a number or as invariant text. Both overrides
 * ignore key and unit.
 */
namespace NORRIRA.InformationElement
{
   using System.Globalization;
   using NORRIRA.DataModel;
   using NORRIRA.Refinement.InformationElement;

   public sealed partial class CdmaThresholdComparison : InformationElement<CdmaThresholdComparison, double>
   {
      public override double? ToDouble(int key, Unit unit)
      {
         if (!this.IsValid())
         {
            // Invalid elements yield null here and an empty string from ToString, rather than a
            // stale value.
            return null;
         }

         return this.Value;
      }

      public override string ToString(int key, Unit unit)
      {
         if (!this.IsValid())
         {
            return string.Empty;
         }

         // Formatting with invariant culture, 2.5 stays "2.5" on any locale.
         return this.Value.ToString(CultureInfo.InvariantCulture);
      }
   }
}
