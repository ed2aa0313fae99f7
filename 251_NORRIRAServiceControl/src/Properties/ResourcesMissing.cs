namespace NORRIRA.ServiceControl.Properties {

    // Members the code reads that the generated class lacked; their texts (written from the names) are in Resources.resx.
    public partial class Resources {
        
        internal static string WorkflowServiceManagement_NotFound_ServiceOfType {
            get {
                return ResourceManager.GetString("WorkflowServiceManagement_NotFound_ServiceOfType", resourceCulture);
            }
        }
        
        internal static string NoneServiceActivityExceptionMessage {
            get {
                return ResourceManager.GetString("NoneServiceActivityExceptionMessage", resourceCulture);
            }
        }
        
        internal static string ServiceControlActivityResult_IsActive {
            get {
                return ResourceManager.GetString("ServiceControlActivityResult_IsActive", resourceCulture);
            }
        }
        
        internal static string ServiceControlActivityResult_IsApplicationRestartStopped {
            get {
                return ResourceManager.GetString("ServiceControlActivityResult_IsApplicationRestartStopped", resourceCulture);
            }
        }
        
        internal static string ServiceControlActivityResult_IsDurationStopped {
            get {
                return ResourceManager.GetString("ServiceControlActivityResult_IsDurationStopped", resourceCulture);
            }
        }
        
        internal static string ServiceControlActivityResult_IsEventStopped {
            get {
                return ResourceManager.GetString("ServiceControlActivityResult_IsEventStopped", resourceCulture);
            }
        }
        
        internal static string ServiceControlActivityResult_IsFailed {
            get {
                return ResourceManager.GetString("ServiceControlActivityResult_IsFailed", resourceCulture);
            }
        }
        
        internal static string ServiceControlActivityResult_IsServiceProviderRestartStopped {
            get {
                return ResourceManager.GetString("ServiceControlActivityResult_IsServiceProviderRestartStopped", resourceCulture);
            }
        }
        
        internal static string ServiceControlActivityResult_IsSucceeded {
            get {
                return ResourceManager.GetString("ServiceControlActivityResult_IsSucceeded", resourceCulture);
            }
        }
        
        internal static string ServiceControlActivityResult_IsUserStopped {
            get {
                return ResourceManager.GetString("ServiceControlActivityResult_IsUserStopped", resourceCulture);
            }
        }
        
        internal static string ServiceIllegalTypeExceptionMessage {
            get {
                return ResourceManager.GetString("ServiceIllegalTypeExceptionMessage", resourceCulture);
            }
        }
        
        internal static string StringActivityFailedException {
            get {
                return ResourceManager.GetString("StringActivityFailedException", resourceCulture);
            }
        }
        
        internal static string StringAdditionActivityControlFunctionCompletedFailure {
            get {
                return ResourceManager.GetString("StringAdditionActivityControlFunctionCompletedFailure", resourceCulture);
            }
        }
        
        internal static string StringAdditionEventArgs {
            get {
                return ResourceManager.GetString("StringAdditionEventArgs", resourceCulture);
            }
        }
        
        internal static string StringConnectQueueHandler {
            get {
                return ResourceManager.GetString("StringConnectQueueHandler", resourceCulture);
            }
        }
        
        internal static string StringMessageTHrowCompensateException {
            get {
                return ResourceManager.GetString("StringMessageTHrowCompensateException", resourceCulture);
            }
        }
        
        internal static string StringMessagingExceptionHandlingItem {
            get {
                return ResourceManager.GetString("StringMessagingExceptionHandlingItem", resourceCulture);
            }
        }
        
        internal static string StringOnExecuteAsyncActivityExecution {
            get {
                return ResourceManager.GetString("StringOnExecuteAsyncActivityExecution", resourceCulture);
            }
        }
        
        internal static string StringPublishTestScheduleReturnDebug {
            get {
                return ResourceManager.GetString("StringPublishTestScheduleReturnDebug", resourceCulture);
            }
        }
        
        internal static string StringRetryDelayTimeSpanFormat {
            get {
                return ResourceManager.GetString("StringRetryDelayTimeSpanFormat", resourceCulture);
            }
        }
        
        internal static string StringServiceControlActivityTerminatedExternalQueue {
            get {
                return ResourceManager.GetString("StringServiceControlActivityTerminatedExternalQueue", resourceCulture);
            }
        }
        
        internal static string StringServiceControlSetupQueue {
            get {
                return ResourceManager.GetString("StringServiceControlSetupQueue", resourceCulture);
            }
        }
        
        internal static string StringServiceControlWorkflowCancel {
            get {
                return ResourceManager.GetString("StringServiceControlWorkflowCancel", resourceCulture);
            }
        }
        
        internal static string WorkflowNotValid {
            get {
                return ResourceManager.GetString("WorkflowNotValid", resourceCulture);
            }
        }
    }
}
