using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
   /// <summary>
   /// This class provides the information element contract descriptor for "HttpEnd" information elements.
   /// </summary>
   [MeasurementCategory(MeasurementCategory.Application)]
   [ContractType(typeof(ComplexEventContract))]
   [MiscCategory(MiscCategory.Other)]
   [SinglePropertyAccessor(int.MaxValue, "Event information", PropertyAccessorType.Text)]
   [Description(InformationElementIdentity.HttpEnd)]
   public sealed partial class HttpEndDescriptor : EventDescriptor<NotApplicable>
   {
      /// <summary>
      /// The instance is created once, during type initialization, so Instance always returns this
      /// same object and no locking is needed.
      /// </summary>
      private static readonly HttpEndDescriptor OneAndOnlyInstance = new HttpEndDescriptor();

      /// <summary>
      /// Gets the single instance of this class.
      /// </summary>
      public static HttpEndDescriptor Instance
      {
         get
         {
            return OneAndOnlyInstance;
         }
      }

      /// <summary>
      /// Creates an "HttpEnd" instance, given the correct type of contract.
      /// </summary>
      /// <param name="contract">The contract to be used in the creation.</param>
      /// <returns>A complete "HttpEnd" IE instance.</returns>
      protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
      {
         // A contract of any other type fails this cast with InvalidCastException. The
         // ContractType attribute on this class names the same ComplexEventContract type.
         return new HttpEnd((ComplexEventContract)contract);
      }
   }
}
