namespace NORRIRA.InformationElement
{
   using NORRIRA.DataModel;
   using NORRIRA.Business;
   using NORRIRA.Domain;
   using NORRIRA.Domain.Refinement;
   using NORRIRA.Domain.Refinement.Contract;
   using NORRIRA.IdentityRepository;
   using NORRIRA.Refinement.InformationElement;
   using NORRIRA.Refinement.Contract;

   /// <summary>
   /// Provides a class for GSM sub serving rx quality.
   /// </summary>
   public sealed partial class GsmServingRxQualitySub :
      InformationElement<GsmServingRxQualitySub, GsmRxQuality>
   {
      /// <summary>
      /// Translates the IE into a double when it is valid.
      /// </summary>
      /// <returns>The double value of the IE, if valid, otherwise null.</returns>
      public override double? ToDouble(int key, Unit unit)
      {
         // This relies on the overridden IsValid, so an IE holding an invalid quality yields null
         // rather than a number.
         return this.IsValid(key, unit) ? this.Value.ToDouble(unit) : (double?)null;
      }

      /// <summary>
      /// Determines whether the information element is valid with respect to Unit and Key.
      /// </summary>
      /// <param name="key">The key to check for.</param>
      /// <param name="unit">The unit of the value to check for validity.</param>
      /// <returns>True if this information element is valid, otherwise false.</returns>
      public override bool IsValid(int key, Unit unit)
      {
         // Adds the quality's own Valid flag to the base check. Because && short-circuits, Value
         // is read only after the base check passes.
         return
            base.IsValid(key, unit) &&
            this.Value.Valid;
      }

      /// <summary>
      /// Translates the IE into a string when the value is valid.
      /// </summary>
      /// <returns>The string of the IE, if valid, otherwise empty.</returns>
      public override string ToString(int key, Unit unit)
      {
         // Goes through the same combined check, so an invalid quality gives an empty string.
         return this.IsValid(key, unit) ? this.Value.ToString(unit) : string.Empty;
      }

      protected override InformationElementContract ToContract()
      {
         // Uses the same nullable byte payload as the full variant, so the two contract shapes
         // match.
         return new InformationElementContract<byte?>(this, () => this.Value.Value);
      }
   }
}
