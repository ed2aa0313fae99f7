/*
 * Describes information elements of type GsmServingRxQualityFull through one shared instance, and
 * rebuilds such elements from their serialized contract form, whose byte? payload matches the
 * declared contract type.
 */
namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Contract;

   /// <summary>
   /// This class represents information elements of type GsmServingRxQualityFull.
   /// </summary>
   [SinglePropertyAccessor(PropertyAccessorType.Default)]
   [MiscCategory(MiscCategory.Measurements)]
   [Description(InformationElementIdentity.GsmServingRxQualityFull)]
   [ContractType(typeof(InformationElementContract<byte?>))]
   public sealed partial class GsmServingRxQualityFullDescriptor : GsmRxQualityDescriptorBase
   {
      /// <summary>
      /// The only instance of this class.
      /// </summary>
      private static readonly GsmServingRxQualityFullDescriptor OneAndOnlyInstance = new GsmServingRxQualityFullDescriptor();

      /// <summary>
      /// Gets the one and only instance of this class.
      /// </summary>
      public static GsmServingRxQualityFullDescriptor Instance
      {
         // The instance is created once, when the static field is initialized, so every caller
         // gets the same descriptor.
         get { return OneAndOnlyInstance; }
      }

      [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods.", MessageId = "0", Justification = "Should be validated outside this function.")]
      protected override InformationElement FromContract(InformationElementContract informationElementContract)
      {
         // The cast expects the byte? contract that GsmServingRxQualityFull.ToContract builds from
         // its quality value; any other non-null contract type throws InvalidCastException here.
         return new GsmServingRxQualityFull((InformationElementContract<byte?>)informationElementContract);
      }
   }
}
