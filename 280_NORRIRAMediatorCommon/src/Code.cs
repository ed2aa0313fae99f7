/*
 * Result codes grouped into numeric blocks by area: 0–7 general and hosting, 100 authentication,
 * 200s license API, 300s TCP channel and invocation, 400s product and attach, 500 facade, 600s.
 * Unnumbered members take the previous value plus one.
 */
namespace NORRIRA.Mediator.Common
{
	public enum Code
	{
		/// <summary>
		/// Succeeded is 0, the enum default, so a Code that was never assigned reads as success.
		/// </summary>
		Succeeded,
		Failed,
		CheckIntegrityFailed,
		ServiceNotInstalled,
		ServiceStartFailed,
		ServiceRunning,
		ConsoleHostNotStarted,
		ConsoleHostRunning,
		AuthenticationFailed = 100,
		InvalidApi = 200,
		TrustedStorageCreateFailed,
		AddTrustedStorageLicenseSourceFailed,
		ClockWindback,
		NoNetworkAvailable,
		InvalidServerRequest,
		InvalidServerResponse,
		InvalidPrivateDataSize,
		FeatureNotFound,
		ServerCommunicationFailed,
		InsufficientFeatureCount,
		ApiChecksumMismatch,
		ServerCommunicationNotInitialized,
		InvalidPrivateDataIndex,
		InvalidFeatureData,
		InvalidBackendResponse,
		PastProjectEndDate,
		/// <summary>
		/// PartialAcquisition ends the 200 block at 217.
		/// </summary>
		PartialAcquisition,
		ClientInitializeTcpChannelFailed = 300,
		ClientTcpConnectFailed,
		ServerInitializeTcpChannelFailed,
		ServerTcpConnectFailed,
		ExceptionFromMethodHandler,
		UnknownMethod,
		NotAuthorized,
		InvalidRequest,
		/// <summary>
		/// 308 is also what implicit numbering gives here, so a member inserted above would
		/// silently share 308.
		/// </summary>
		InvocationKeyNotFound = 308,
		ProductNotGranted = 400,
		MissingFragmentKey,
		InvalidTransformationSource,
		InvalidVendorString,
		VendorStringMismatch,
		AttachDeniedPendingReturn,
		FacadeCreationFailed = 500,
		// The codes the mediator client (188) names; their numbers stand nowhere, so they are a guess: a block of
		// their own from 600.
		License_ProxyUnavailable = 600,
		License_VersionNotCovered,
		Product_InvalidIdentity_DllImportFailed,
		UnknownOperationError,
		DataLoginTimeout,
		InvalidArguments,
		HaveNotExecuted,
		NotFound
	}
}
