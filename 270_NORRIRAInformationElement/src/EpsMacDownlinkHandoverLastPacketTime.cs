using System;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
   /// <summary>
   /// The information element EpsMacDownlinkHandoverLastPacketTime represents 
   /// the time when the last user data packet was scheduled 
   /// to the mobile during a handover.
   /// </summary>
   public sealed partial class EpsMacDownlinkHandoverLastPacketTime
      : InformationElement<EpsMacDownlinkHandoverLastPacketTime, Double>
   {
      /// <summary>
      /// Gets the value as a double corrected w.r.t. value.
      /// </summary>
      /// <param name="key">Key of instance in context.</param>
      /// <param name="unit">Unit to convert to.</param>
      /// <returns>Value as a double.</returns>
      public override double? ToDouble(int key, Unit unit)
      {
         return IsValid(key, unit) ? (double?)Value : null;
      }

      /// <summary>
      /// Gets the value as a invariant formatted string corrected w.r.t. value.
      /// </summary>
      /// <param name="key">Key of instance in context.</param>
      /// <param name="unit">Unit to convert to.</param>
      /// <returns>Invariant formatted string representation of the value of the information element instance.</returns>
      public override string ToString(int key, Unit unit)
      {
         return IsValid(key, unit) ? Value.ToString("F3", System.Globalization.CultureInfo.InvariantCulture) : String.Empty;
      }

      /// <summary>
      /// Creates an information element contract.
      /// </summary>
      /// <returns>An instance of an information element contract.</returns>
      protected override InformationElementContract ToContract()
      {
         return new InformationElementContract<double>(this, () => Value);
      }
   }
}
