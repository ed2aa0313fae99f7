using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;

namespace NORRIRA.InformationElement
{
public sealed partial class EpsScannedCarrierFrequencyOffset : InformationElement<EpsScannedCarrierFrequencyOffset, IDictionary<int, double?>>
{
   /// <summary>
   /// An out-of-context element yields an empty collection, so Value is not read.
   /// </summary>
   public override IEnumerable<int> PossibleKeys { get { return InContext ? Value.Keys : new Collection<int>(); } }

   /// <summary>
   /// A key counts only if the element is in context and the dictionary holds the key; the stored
   /// value is not looked at here.
   /// </summary>
   public override bool IsKeyValid(int key)
   {
      return InContext && IsKeyInRange(key);
   }

   public override bool IsValid(int key, Unit unit)
   {
      // IsKeyValid checks InContext first, so the dictionary is read only for an in-context
      // element.
      if (!IsKeyValid(key))
         return false;

      double? cfo;

      // The unit is ignored. For example, key 3 mapped to -500 gives true, while 12000 or null
      // gives false.
      return Value.TryGetValue(key, out cfo) && IsElementValid(cfo);
   }

   public override double? ToDouble(int key, Unit unit)
   {
      double? cfo;

      // No range check here, so a stored 12000 is returned as is. An absent key or an
      // out-of-context element gives null.
      return InContext && Value.TryGetValue(key, out cfo) ? cfo : null;
   }

   public override string ToString(int key, Unit unit)
   {
      double? cfo;

      // Invariant culture keeps the text locale-independent, so -512.5 becomes "-512.5". A null,
      // absent or out-of-context value gives the empty string.
      if (InContext && Value.TryGetValue(key, out cfo) && cfo != null)
         return cfo.Value.ToString(CultureInfo.InvariantCulture);

      return string.Empty;
   }

   protected override InformationElementContract ToContract()
   {
      // The contract gets the dictionary through a lambda that returns Value.
      return new InformationElementContract<IDictionary<int, double?>>(this, () => (Value));
   }

   private static bool IsElementValid(double? cfo)
   {
      // Both bounds are inclusive: -10000 and 10000 pass, 10000.5 fails.
      return cfo != null && cfo.Value >= -10000 && cfo.Value <= 10000;
   }

   private bool IsKeyInRange(int key)
   {
      return Value.ContainsKey(key);
   }
}

[ComposesInformationElement(InformationElementIdentity.EpsScannedCarrierFrequencyOffset)]
public abstract class EpsScannedCarrierFrequencyOffsetComposer : Composer
{
   protected EpsScannedCarrierFrequencyOffset LatestEpsScannedCarrierFrequencyOffset { get; private set; }

   protected void Create(UtcTime utcTime, IDictionary<int, double?> value)
   {
      // Checks Count rather than Any; a null or empty dictionary goes to CreateOutOfContext.
      if (value != null && value.Count > 0)
      {
         LatestEpsScannedCarrierFrequencyOffset = new EpsScannedCarrierFrequencyOffset(utcTime, ProviderInstanceIdentity, value);
         Send(LatestEpsScannedCarrierFrequencyOffset);
      }
      else
         CreateOutOfContext(utcTime);
   }

   protected void CreateOutOfContext(UtcTime utcTime)
   {
      // If the stored element fails this check, nothing is sent and it stays stored.
      if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsScannedCarrierFrequencyOffset))
      {
         LatestEpsScannedCarrierFrequencyOffset = new EpsScannedCarrierFrequencyOffset(utcTime, ProviderInstanceIdentity);
         Send(LatestEpsScannedCarrierFrequencyOffset);
      }
   }
}
}
