// Written: the texts the part's code reads from its Resources class and that its designer file lacks (they read the
// same resources, Written/Resources.resx, under the designer's base name); the texts are written from their names.
namespace NORRIRA.Equipment.EMP.Properties
{
    internal partial class Resources
    {
        internal static string ArgumentNotSpecified
        {
            get { return ResourceManager.GetString("ArgumentNotSpecified", resourceCulture); }
        }

        internal static string DialogEmptySetName
        {
            get { return ResourceManager.GetString("DialogEmptySetName", resourceCulture); }
        }

        internal static string EQUIPMENTCHANNEL_ON_DISPOSE_STARTING
        {
            get { return ResourceManager.GetString("EQUIPMENTCHANNEL_ON_DISPOSE_STARTING", resourceCulture); }
        }

        internal static string FDL_CHANNEL_ACTIVATEPHYTRACING_FAILED
        {
            get { return ResourceManager.GetString("FDL_CHANNEL_ACTIVATEPHYTRACING_FAILED", resourceCulture); }
        }

        internal static string FDL_CHANNEL_ACTIVATEPHYTRACING_NONE_FOUND
        {
            get { return ResourceManager.GetString("FDL_CHANNEL_ACTIVATEPHYTRACING_NONE_FOUND", resourceCulture); }
        }

        internal static string FDL_CHANNEL_ONACTIVATE
        {
            get { return ResourceManager.GetString("FDL_CHANNEL_ONACTIVATE", resourceCulture); }
        }

        internal static string FDL_CHANNEL_ONDEACTIVATE_STARTING
        {
            get { return ResourceManager.GetString("FDL_CHANNEL_ONDEACTIVATE_STARTING", resourceCulture); }
        }

        internal static string FDL_CHANNEL_ONSTOPTHREAD_STARTING
        {
            get { return ResourceManager.GetString("FDL_CHANNEL_ONSTOPTHREAD_STARTING", resourceCulture); }
        }

        internal static string FDL_CHANNEL_SET_ACTIVE_STATE_LOST
        {
            get { return ResourceManager.GetString("FDL_CHANNEL_SET_ACTIVE_STATE_LOST", resourceCulture); }
        }

        internal static string FDL_INFORMATION
        {
            get { return ResourceManager.GetString("FDL_INFORMATION", resourceCulture); }
        }

        internal static string FDL_INFORMATION_NOT_IDLE
        {
            get { return ResourceManager.GetString("FDL_INFORMATION_NOT_IDLE", resourceCulture); }
        }

        internal static string FDL_UDPSOCKETTHREAD_TERMINATED
        {
            get { return ResourceManager.GetString("FDL_UDPSOCKETTHREAD_TERMINATED", resourceCulture); }
        }

        internal static string Message_InvalidInteger
        {
            get { return ResourceManager.GetString("Message_InvalidInteger", resourceCulture); }
        }

        internal static string QualityMeasurementServiceNoTechnologyInformationSpecified
        {
            get { return ResourceManager.GetString("QualityMeasurementServiceNoTechnologyInformationSpecified", resourceCulture); }
        }

        internal static string StringBandLockErrorNotSupported
        {
            get { return ResourceManager.GetString("StringBandLockErrorNotSupported", resourceCulture); }
        }

        internal static string TVPDECODE_COMMAND_ACK_DATA_NOT_IMPLEMTED
        {
            get { return ResourceManager.GetString("TVPDECODE_COMMAND_ACK_DATA_NOT_IMPLEMTED", resourceCulture); }
        }

        internal static string TVPDECODE_COMMAND_ACK_NOT_IMPLEMTED
        {
            get { return ResourceManager.GetString("TVPDECODE_COMMAND_ACK_NOT_IMPLEMTED", resourceCulture); }
        }

        internal static string TVPDECODE_COMMAND_REQ_DATA_NOT_IMPLEMENTED
        {
            get { return ResourceManager.GetString("TVPDECODE_COMMAND_REQ_DATA_NOT_IMPLEMENTED", resourceCulture); }
        }

        internal static string TVPDECODE_COMMAND_REQ_NOT_IMPLEMENTED
        {
            get { return ResourceManager.GetString("TVPDECODE_COMMAND_REQ_NOT_IMPLEMENTED", resourceCulture); }
        }

        internal static string TVPDECODE_COMMAND_REQ_NOT_IMPLEMENTED_EXCEPTION
        {
            get { return ResourceManager.GetString("TVPDECODE_COMMAND_REQ_NOT_IMPLEMENTED_EXCEPTION", resourceCulture); }
        }

        internal static string TVPDECODE_FRAME_APRINT
        {
            get { return ResourceManager.GetString("TVPDECODE_FRAME_APRINT", resourceCulture); }
        }

        internal static string TVPDECODE_FRAME_BPRINT
        {
            get { return ResourceManager.GetString("TVPDECODE_FRAME_BPRINT", resourceCulture); }
        }

        internal static string TVPDECODE_FRAME_CPRINT
        {
            get { return ResourceManager.GetString("TVPDECODE_FRAME_CPRINT", resourceCulture); }
        }

        internal static string TVPDECODE_FRAME_IPRINT
        {
            get { return ResourceManager.GetString("TVPDECODE_FRAME_IPRINT", resourceCulture); }
        }

        internal static string TVPDECODE_FRAME_NOT_IMPLEMENTED
        {
            get { return ResourceManager.GetString("TVPDECODE_FRAME_NOT_IMPLEMENTED", resourceCulture); }
        }

        internal static string TVPDECODE_FRAME_TYPEID_UNKNOWN
        {
            get { return ResourceManager.GetString("TVPDECODE_FRAME_TYPEID_UNKNOWN", resourceCulture); }
        }

        internal static string TVPDECODE_INVALID_FRAME_LENGTH
        {
            get { return ResourceManager.GetString("TVPDECODE_INVALID_FRAME_LENGTH", resourceCulture); }
        }

        internal static string TVPDECODE_METHOD_ATTACH_NO_ATTACHMENT
        {
            get { return ResourceManager.GetString("TVPDECODE_METHOD_ATTACH_NO_ATTACHMENT", resourceCulture); }
        }

        internal static string TVPDECODE_PROBEINJECT_NOT_IMPLEMTED
        {
            get { return ResourceManager.GetString("TVPDECODE_PROBEINJECT_NOT_IMPLEMTED", resourceCulture); }
        }

        internal static string TraceScanWcdmaNetwork
        {
            get { return ResourceManager.GetString("TraceScanWcdmaNetwork", resourceCulture); }
        }

        internal static string TraceSetWcdmaNetworkParameters
        {
            get { return ResourceManager.GetString("TraceSetWcdmaNetworkParameters", resourceCulture); }
        }

        internal static string TracerProbeActivationSuccess
        {
            get { return ResourceManager.GetString("TracerProbeActivationSuccess", resourceCulture); }
        }

        internal static string ValidationMessage
        {
            get { return ResourceManager.GetString("ValidationMessage", resourceCulture); }
        }

        internal static string BandChannelDescriptorStringFormat
        {
            get { return ResourceManager.GetString("BandChannelDescriptorStringFormat", resourceCulture); }
        }

        internal static string NetworkConnectFailed
        {
            get { return ResourceManager.GetString("NetworkConnectFailed", resourceCulture); }
        }

        internal static string UnacceptedAtResponsesDetail
        {
            get { return ResourceManager.GetString("UnacceptedAtResponsesDetail", resourceCulture); }
        }

        // MIVOTOChannel reads its service and log texts through this.
        internal static Strings GetStrings()
        {
            return new Strings();
        }

        internal sealed class Strings
        {
            internal string ServiceProvider_ActivationFailed
            {
                get { return ResourceManager.GetString("ServiceProvider_ActivationFailed", resourceCulture); }
            }

            internal string LogMessage_DataProviderConenctionFailed
            {
                get { return ResourceManager.GetString("LogMessage_DataProviderConenctionFailed", resourceCulture); }
            }

            internal string LogMessage_DataSendFail
            {
                get { return ResourceManager.GetString("LogMessage_DataSendFail", resourceCulture); }
            }

            internal string LogMessage_DebugMuxDisconnected
            {
                get { return ResourceManager.GetString("LogMessage_DebugMuxDisconnected", resourceCulture); }
            }
        }
    }
}
