/*
 * Describes the TcpHandshakeTime event to the framework and holds its single descriptor instance.
 * The ContractType attribute names ComplexEventContract, and FromContract relies on that type by
 * casting to it. The static constructor builds the instance once, and Instance returns it on every
 * call.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
  [ContractType(typeof(ComplexEventContract))]
  [SinglePropertyAccessor(Int32.MaxValue, "Event Information", PropertyAccessorType.Event)]
  [Description(InformationElementIdentity.TcpHandshakeTime)]
  [MeasurementCategory(MeasurementCategory.Tm700Lte)]
  [MiscCategory(MiscCategory.EventList)]
  public sealed partial class TcpHandshakeTimeDescriptor
    : EventDescriptor<NotApplicable>
  {
    #region Public Properties
    public static TcpHandshakeTimeDescriptor Instance
    {
      // Returns the object created in the static constructor, so it is never null.
      get { return TcpHandshakeTimeDescriptor.TheInstance; }
    }
    #endregion

    #region Protected Methods
    /// <summary>
    /// Turns a stored contract back into a TcpHandshakeTime event; this is the reverse of
    /// TcpHandshakeTime.ToContract.
    /// </summary>
    protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
    {
      // The explicit cast throws InvalidCastException if the contract is not a
      // ComplexEventContract, and passes a null contract through unchanged.
      return new TcpHandshakeTime((ComplexEventContract)informationElementContract);
    }
    #endregion

    #region Private Fields
    private static readonly TcpHandshakeTimeDescriptor TheInstance;
    #endregion

    #region Constructor
    static TcpHandshakeTimeDescriptor()
    {
      // Runs once, serialized by the runtime, before Instance is first read.
      TcpHandshakeTimeDescriptor.TheInstance = new TcpHandshakeTimeDescriptor();
    }
    #endregion
  }
}
