namespace NORRIRA.ServiceModel.Properties {

    // Members the code reads that the generated class lacked; their texts (written from the names) are in Resources.resx.
    internal partial class Resources {
        
        internal static string StringMissedServiceProviderManager {
            get {
                return ResourceManager.GetString("StringMissedServiceProviderManager", resourceCulture);
            }
        }
        
        internal static string MissedServiceComponentPropertyErrorTemplate {
            get {
                return ResourceManager.GetString("MissedServiceComponentPropertyErrorTemplate", resourceCulture);
            }
        }
        
        internal static string AddServiceProviderErrorMessage {
            get {
                return ResourceManager.GetString("AddServiceProviderErrorMessage", resourceCulture);
            }
        }
        
        internal static string DataReductionProviderIsNull {
            get {
                return ResourceManager.GetString("DataReductionProviderIsNull", resourceCulture);
            }
        }
        
        internal static string DebugActivateError {
            get {
                return ResourceManager.GetString("DebugActivateError", resourceCulture);
            }
        }
        
        internal static string DebugActiveStateLost {
            get {
                return ResourceManager.GetString("DebugActiveStateLost", resourceCulture);
            }
        }
        
        internal static string DebugOnAttach {
            get {
                return ResourceManager.GetString("DebugOnAttach", resourceCulture);
            }
        }
        
        internal static string DebugOnDetach {
            get {
                return ResourceManager.GetString("DebugOnDetach", resourceCulture);
            }
        }
        
        internal static string DebugProcessThreadExited {
            get {
                return ResourceManager.GetString("DebugProcessThreadExited", resourceCulture);
            }
        }
        
        internal static string DebugProcessThreadStarted {
            get {
                return ResourceManager.GetString("DebugProcessThreadStarted", resourceCulture);
            }
        }
        
        internal static string DebugSetupDataReduction {
            get {
                return ResourceManager.GetString("DebugSetupDataReduction", resourceCulture);
            }
        }
        
        internal static string ExecuterAlreadyExists {
            get {
                return ResourceManager.GetString("ExecuterAlreadyExists", resourceCulture);
            }
        }
        
        internal static string GetServiceProviderNotFoundErrorMessage {
            get {
                return ResourceManager.GetString("GetServiceProviderNotFoundErrorMessage", resourceCulture);
            }
        }
        
        internal static string InvalidServiceProviderErrorMessage {
            get {
                return ResourceManager.GetString("InvalidServiceProviderErrorMessage", resourceCulture);
            }
        }
        
        internal static string PatternMove {
            get {
                return ResourceManager.GetString("PatternMove", resourceCulture);
            }
        }
        
        internal static string PortAttachedSignaledErrorMessage {
            get {
                return ResourceManager.GetString("PortAttachedSignaledErrorMessage", resourceCulture);
            }
        }
        
        internal static string PortNotificationErrorMessage {
            get {
                return ResourceManager.GetString("PortNotificationErrorMessage", resourceCulture);
            }
        }
        
        internal static string RemoveServiceProviderExceptionErrorMessage {
            get {
                return ResourceManager.GetString("RemoveServiceProviderExceptionErrorMessage", resourceCulture);
            }
        }
        
        internal static string ServiceProviderAttemptErrorMessage {
            get {
                return ResourceManager.GetString("ServiceProviderAttemptErrorMessage", resourceCulture);
            }
        }
        
        internal static string ServiceProviderExceptionErrorMessage {
            get {
                return ResourceManager.GetString("ServiceProviderExceptionErrorMessage", resourceCulture);
            }
        }
        
        internal static string ServiceProviderInvocationErrorMessage {
            get {
                return ResourceManager.GetString("ServiceProviderInvocationErrorMessage", resourceCulture);
            }
        }
        
        internal static string ServiceProviderLicenseErrorMessage {
            get {
                return ResourceManager.GetString("ServiceProviderLicenseErrorMessage", resourceCulture);
            }
        }
        
        internal static string ServiceProviderMissingErrorMessage {
            get {
                return ResourceManager.GetString("ServiceProviderMissingErrorMessage", resourceCulture);
            }
        }
        
        internal static string ServiceProviderSupplierMissingProviderDeactivateErrorMessage {
            get {
                return ResourceManager.GetString("ServiceProviderSupplierMissingProviderDeactivateErrorMessage", resourceCulture);
            }
        }
        
        internal static string StringHostNotFunctioning {
            get {
                return ResourceManager.GetString("StringHostNotFunctioning", resourceCulture);
            }
        }
        
        internal static string StringMaxConcurrentSessionsExceeded {
            get {
                return ResourceManager.GetString("StringMaxConcurrentSessionsExceeded", resourceCulture);
            }
        }
        
        internal static string ThereIsNoRealtimeData {
            get {
                return ResourceManager.GetString("ThereIsNoRealtimeData", resourceCulture);
            }
        }
        
        internal static string TraceMessageServiceCanceled {
            get {
                return ResourceManager.GetString("TraceMessageServiceCanceled", resourceCulture);
            }
        }
        
        internal static string TraceMessageServiceError {
            get {
                return ResourceManager.GetString("TraceMessageServiceError", resourceCulture);
            }
        }
        
        internal static string TraceMessageServiceError_Exception1 {
            get {
                return ResourceManager.GetString("TraceMessageServiceError_Exception1", resourceCulture);
            }
        }
        
        internal static string TraceMessageServiceError_Exception2 {
            get {
                return ResourceManager.GetString("TraceMessageServiceError_Exception2", resourceCulture);
            }
        }
        
        internal static string ValidServiceProviderAttachedErrorMessage {
            get {
                return ResourceManager.GetString("ValidServiceProviderAttachedErrorMessage", resourceCulture);
            }
        }
        
        internal static string LblCustomService {
            get {
                return ResourceManager.GetString("LblCustomService", resourceCulture);
            }
        }
        
        internal static string ExecutionFlowCategoryLabel {
            get {
                return ResourceManager.GetString("ExecutionFlowCategoryLabel", resourceCulture);
            }
        }
    }
}
