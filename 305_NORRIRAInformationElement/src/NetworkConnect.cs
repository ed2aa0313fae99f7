/*
 * Defines two connectivity events and their descriptors: a connect attempt carrying only a
 * NetworkConnectMode, and a completed connect carrying NetworkConnectInformation with an IP
 * address and mode. Each descriptor is one shared instance reached through Instance. Only the
 * connect descriptor names ComplexEventContract and rebuilds events from it, and the connect event
 * produces that contract from its value's data, giving a two-way conversion the attempt event does
 * not have.
 */
using System.Net;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement;
using NORRIRA.Domain;
using NORRIRA.DataModel;
using NORRIRA.Services;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
  [SinglePropertyAccessor(int.MaxValue, InformationElementName, PropertyAccessorType.AccessElement)]
  [DataModel.MeasurementCategory(MeasurementCategory.Setup)]
  [MiscCategory(MiscCategory.Connectivity)]
  [Description(InformationElementIdentity.EventNetworkConnectAttempt)]
  public sealed partial class NetworkConnectAttemptDescriptor : EventDescriptor<NotApplicable>
  {
    static NetworkConnectAttemptDescriptor()
    {
      // Sole assignment of the readonly field; Instance always returns this object.
      OneAndOnlyInstance = new NetworkConnectAttemptDescriptor();
    }

    public static NetworkConnectAttemptDescriptor Instance
    {
      get { return OneAndOnlyInstance; }
    }

    private const string InformationElementName = "NetworkConnectAttempt";
    private static readonly NetworkConnectAttemptDescriptor OneAndOnlyInstance;
  }

  public sealed partial class NetworkConnectAttempt : Event<NetworkConnectAttempt, NetworkConnectMode>
  {
    [ExportedProperty]
    public NetworkConnectMode ConnectionMode
    {
      // The attempt's whole payload is the mode, so it is exported as-is.
      get { return Value; }
    }

    public override string ToString()
    {
      // The fixed prefix is followed by the mode's own string form.
      return "ConnectionMode=" + Value;
    }
  }

  [MiscCategory(MiscCategory.Connectivity)]
  [DataModel.MeasurementCategory(MeasurementCategory.Setup)]
  [Description(InformationElementIdentity.EventNetworkConnect)]
  [SinglePropertyAccessor(int.MaxValue, InformationElementName, PropertyAccessorType.AccessElement)]
  [ContractType(typeof(ComplexEventContract))]
  public sealed partial class NetworkConnectDescriptor : EventDescriptor<NotApplicable>
  {
    static NetworkConnectDescriptor()
    {
      OneAndOnlyInstance = new NetworkConnectDescriptor();
    }

    private const string InformationElementName = "NetworkConnect";
    /// <summary>
    /// The field has no initializer, so its position before Instance has no effect; the static
    /// constructor sets it before any access.
    /// </summary>
    private static readonly NetworkConnectDescriptor OneAndOnlyInstance;

    public static NetworkConnectDescriptor Instance
    {
      get { return OneAndOnlyInstance; }
    }

    protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
    {
      // Throws InvalidCastException for any contract other than ComplexEventContract, the type
      // named by the ContractType attribute.
      return new NetworkConnect((ComplexEventContract) contract);
    }
  }

  public sealed partial class NetworkConnect : Event<NetworkConnect, NetworkConnectInformation>
  {
    [ExportedProperty]
    public IPAddress IPAddress
    {
      // Read from the payload, as a System.Net IPAddress.
      get { return Value.IPAddress; }
    }

    [ExportedProperty]
    public NetworkConnectMode ConnectionMode
    {
      // Same property name as on the attempt event, but here the mode comes from inside the
      // connect information.
      get { return Value.ConnectionMode; }
    }

    public override string ToString()
    {
      return Value.ToString();
    }

    protected override InformationElementContract ToContract()
    {
      // Builds the contract from the payload's data with this event passed along; FromContract
      // above reverses it.
      return Value.Data.ToContract(this);
    }
  }
}
