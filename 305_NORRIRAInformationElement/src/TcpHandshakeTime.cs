/*
 * Event whose value is a TcpHandshakeTimeValue. Three exported properties give the value's time,
 * network address and session identity. ToContract delegates to the value's Data, and
 * TcpHandshakeTimeDescriptor.FromContract rebuilds the event from a ComplexEventContract.
 */
using System;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
  public sealed partial class TcpHandshakeTime
    : Event<TcpHandshakeTime, TcpHandshakeTimeValue>
  {
    #region Public Methods
    public override String ToString()
    {
      return base.Value.ToString();
    }
    #endregion

    #region Protected Methods
    protected override InformationElementContract ToContract()
    {
      // Passes this event to the value's Data, which builds the contract; this replaces the base
      // class's conversion.
      return base.Value.Data.ToContract(this);
    }
    #endregion

    #region Public Properties
    /// <summary>
    /// Each exported property reads one member of the stored value, so the three always describe
    /// the same handshake.
    /// </summary>
    [ExportedProperty]
    public Duration HandshakeTime
    { get { return (base.Value.Time); } }

    [ExportedProperty]
    public NetworkAddress Address
    { get { return (base.Value.Address); } }

    [ExportedProperty]
    public Int32 SessionIdentity
    { get { return (base.Value.SessionIdentity); } }
    #endregion
  }
}
