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
   /// Provides a class for GSM full serving rx quality.
   /// </summary>
   public sealed partial class GsmServingRxQualityFull :
      InformationElement<GsmServingRxQualityFull, GsmRxQuality>
   {
      /// <summary>
      /// Translates the IE into a double, ignoring unit, if it is valid.
      /// </summary>
      /// <returns>The double value of the IE, if valid, otherwise null.</returns>
      public override double? ToDouble(int key, Unit unit)
      {
         // Returns null instead of a number when IsValid fails, so callers can tell that there is
         // no measurement.
         return this.IsValid(key, unit) ? this.Value.ToDouble(unit) : (double?)null;
      }

      /// <summary>
      /// Translates the IE into a string, ignoring unit, when the value is valid.
      /// </summary>
      /// <returns>The string of the IE, if valid, otherwise empty.</returns>
      public override string ToString(int key, Unit unit)
      {
         // Returns an empty string, not null, when invalid.
         return this.IsValid(key, unit) ? this.Value.ToString(unit) : string.Empty;
      }

      protected override InformationElementContract ToContract()
      {
         // The payload is Value.Value as a nullable byte. The descriptor's ContractType and cast
         // must match this type. The lambda reads Value when the contract invokes it, not at this
         // call.
         return new InformationElementContract<byte?>(this, () => this.Value.Value);
      }
   }
}
