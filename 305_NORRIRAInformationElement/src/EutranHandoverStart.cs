/*
 * Defines the E-UTRAN handover-start event and its descriptor. The event wraps an
 * EutranHandoverInfo value and exposes its source and target cell identities and EARFCNs as
 * exported properties. The descriptor is one shared instance that rebuilds events from a
 * ComplexEventContract, and the event turns itself back into a contract through its value's data,
 * so FromContract and ToContract form a round trip.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.Event.Handover;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
  [SinglePropertyAccessor(PropertyAccessorType.AccessElement)]
  [MiscCategory(MiscCategory.Other)]
  [ContractType(typeof(ComplexEventContract))]
  [Description(InformationElementIdentity.EventEutranHandoverStart)]
  [RadioTechnology(RadioTechnology.Eutran)]
  public sealed partial class EutranHandoverStartDescriptor : EventDescriptor<NotApplicable>
  {
    static EutranHandoverStartDescriptor()
    {
      // The field has no initializer, so this static constructor is its only assignment and
      // Instance always returns this one object.
      OneAndOnlyInstance = new EutranHandoverStartDescriptor();
    }
    
    public static EutranHandoverStartDescriptor Instance
    {
      get { return OneAndOnlyInstance; }
    }

    protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
    {
      // The cast throws InvalidCastException for any other contract type; the ContractType
      // attribute names ComplexEventContract as the expected one.
      return new EutranHandoverStart((ComplexEventContract)contract);
    }

    private static readonly EutranHandoverStartDescriptor OneAndOnlyInstance;
  }    
  
  public sealed partial class EutranHandoverStart : Event<EutranHandoverStart, EutranHandoverInfo>
  {
    [ExportedProperty]
    public int FromCellIdentity
    {
      get { return Value.FromCellIdentity; }
    }

    [ExportedProperty]
    public int ToCellIdentity
    {
      get { return Value.ToCellIdentity; }
    }

    [ExportedProperty]
    public Earfcn SourceEarfcn
    {
      get { return Value.SourceEarfcn; }
    }

    [ExportedProperty]
    public Earfcn DestinationEarfcn
    {
      get { return Value.DestinationEarfcn; }
    }
    
    public override string ToString()
    {
      return Value.ToString();
    }
    
    protected override InformationElementContract ToContract()
    {
      // Serialization is delegated to the wrapped data with this event passed along; FromContract
      // reads the result back.
      return Value.Data.ToContract(this);
    }
  }
}
