/*
 * Declares a WCF service contract with eight administration operations. Each operation takes one
 * request data contract and returns its own matching response type, so a call's inputs or outputs
 * can grow without changing its signature.
 */
using System.ServiceModel;
using NORRIRA.Mediator.Common.Interprocess.DataContracts;

namespace NORRIRA.Mediator.Common.Administration
{
	/// <summary>
	/// Name and Namespace set the contract's identity on the wire, so changing either breaks
	/// clients built against the current values.
	/// </summary>
	[ServiceContract(Name = "RemoteAdministration", Namespace = "http://schemas.vendor.example/NORRIRA/Contract/Mediator/2013/08/RemoteAdministration")]
	public interface IRemoteAdministration
	{
		[OperationContract]
		SynchronizeResponse Synchronize(SynchronizeRequest request);

		[OperationContract]
		CollectResponse Collect(CollectRequest request);

		[OperationContract]
		QueryAvailabilityResponse QueryAvailability(QueryAvailabilityRequest request);

		[OperationContract]
		GetContextResponse GetContext(GetContextRequest request);

		[OperationContract]
		GetLicenseServerIdentityResponse GetLicenseServerIdentity(GetLicenseServerIdentityRequest request);

		[OperationContract]
		SetLicenseServerIdentityResponse SetLicenseServerIdentity(SetLicenseServerIdentityRequest request);

		[OperationContract]
		ActivateShortCodeResponse ActivateShortCode(ActivateShortCodeRequest request);

		[OperationContract]
		InvokeResponse Invoke(InvokeRequest request);
	}
}
