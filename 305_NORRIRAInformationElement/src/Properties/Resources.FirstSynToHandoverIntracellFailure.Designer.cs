namespace NORRIRA.InformationElement.Properties
{
    public partial class Resources
    {
        public static string FirstSyn
        {
            get
            {
                return ResourceManager.GetString("FirstSyn", resourceCulture);
            }
        }

        public static string FirstSynAck
        {
            get
            {
                return ResourceManager.GetString("FirstSynAck", resourceCulture);
            }
        }

        public static string FtpDownloadDataTransferCutoff
        {
            get
            {
                return ResourceManager.GetString("FtpDownloadDataTransferCutoff", resourceCulture);
            }
        }

        public static string FtpDownloadDataTransferCutoffMethodA
        {
            get
            {
                return ResourceManager.GetString("FtpDownloadDataTransferCutoffMethodA", resourceCulture);
            }
        }

        public static string FtpDownloadDataTransferCutoffMethodB
        {
            get
            {
                return ResourceManager.GetString("FtpDownloadDataTransferCutoffMethodB", resourceCulture);
            }
        }

        public static string FtpDownloadDataTransferTime
        {
            get
            {
                return ResourceManager.GetString("FtpDownloadDataTransferTime", resourceCulture);
            }
        }

        public static string FtpDownloadDataTransferTimeMethodA
        {
            get
            {
                return ResourceManager.GetString("FtpDownloadDataTransferTimeMethodA", resourceCulture);
            }
        }

        public static string FtpDownloadDataTransferTimeMethodB
        {
            get
            {
                return ResourceManager.GetString("FtpDownloadDataTransferTimeMethodB", resourceCulture);
            }
        }

        public static string FtpDownloadEnd
        {
            get
            {
                return ResourceManager.GetString("FtpDownloadEnd", resourceCulture);
            }
        }

        public static string FtpDownloadError
        {
            get
            {
                return ResourceManager.GetString("FtpDownloadError", resourceCulture);
            }
        }

        public static string FtpDownloadIPServiceAccessFailure
        {
            get
            {
                return ResourceManager.GetString("FtpDownloadIPServiceAccessFailure", resourceCulture);
            }
        }

        public static string FtpDownloadIPServiceAccessFailureMethodA
        {
            get
            {
                return ResourceManager.GetString("FtpDownloadIPServiceAccessFailureMethodA", resourceCulture);
            }
        }

        public static string FtpDownloadIPServiceAccessFailureMethodB
        {
            get
            {
                return ResourceManager.GetString("FtpDownloadIPServiceAccessFailureMethodB", resourceCulture);
            }
        }

        public static string FtpDownloadIPServiceSetupTime
        {
            get
            {
                return ResourceManager.GetString("FtpDownloadIPServiceSetupTime", resourceCulture);
            }
        }

        public static string FtpDownloadIPServiceSetupTimeMethodA
        {
            get
            {
                return ResourceManager.GetString("FtpDownloadIPServiceSetupTimeMethodA", resourceCulture);
            }
        }

        public static string FtpDownloadIPServiceSetupTimeMethodB
        {
            get
            {
                return ResourceManager.GetString("FtpDownloadIPServiceSetupTimeMethodB", resourceCulture);
            }
        }

        public static string FtpDownloadMeanDataRate
        {
            get
            {
                return ResourceManager.GetString("FtpDownloadMeanDataRate", resourceCulture);
            }
        }

        public static string FtpDownloadMeanDataRateMethodA
        {
            get
            {
                return ResourceManager.GetString("FtpDownloadMeanDataRateMethodA", resourceCulture);
            }
        }

        public static string FtpDownloadMeanDataRateMethodB
        {
            get
            {
                return ResourceManager.GetString("FtpDownloadMeanDataRateMethodB", resourceCulture);
            }
        }

        public static string FtpDownloadServiceNotAccessible
        {
            get
            {
                return ResourceManager.GetString("FtpDownloadServiceNotAccessible", resourceCulture);
            }
        }

        public static string FtpDownloadServiceNotAccessibleMethodA
        {
            get
            {
                return ResourceManager.GetString("FtpDownloadServiceNotAccessibleMethodA", resourceCulture);
            }
        }

        public static string FtpDownloadServiceNotAccessibleMethodB
        {
            get
            {
                return ResourceManager.GetString("FtpDownloadServiceNotAccessibleMethodB", resourceCulture);
            }
        }

        public static string FtpDownloadSetupTime
        {
            get
            {
                return ResourceManager.GetString("FtpDownloadSetupTime", resourceCulture);
            }
        }

        public static string FtpDownloadSetupTimeMethodA
        {
            get
            {
                return ResourceManager.GetString("FtpDownloadSetupTimeMethodA", resourceCulture);
            }
        }

        public static string FtpDownloadSetupTimeMethodB
        {
            get
            {
                return ResourceManager.GetString("FtpDownloadSetupTimeMethodB", resourceCulture);
            }
        }

        public static string FtpDownloadStart
        {
            get
            {
                return ResourceManager.GetString("FtpDownloadStart", resourceCulture);
            }
        }

        public static string FtpServiceCommand
        {
            get
            {
                return ResourceManager.GetString("FtpServiceCommand", resourceCulture);
            }
        }

        public static string FtpUploadDataTransferCutoff
        {
            get
            {
                return ResourceManager.GetString("FtpUploadDataTransferCutoff", resourceCulture);
            }
        }

        public static string FtpUploadDataTransferCutoffMethodA
        {
            get
            {
                return ResourceManager.GetString("FtpUploadDataTransferCutoffMethodA", resourceCulture);
            }
        }

        public static string FtpUploadDataTransferCutoffMethodB
        {
            get
            {
                return ResourceManager.GetString("FtpUploadDataTransferCutoffMethodB", resourceCulture);
            }
        }

        public static string FtpUploadDataTransferTime
        {
            get
            {
                return ResourceManager.GetString("FtpUploadDataTransferTime", resourceCulture);
            }
        }

        public static string FtpUploadDataTransferTimeMethodA
        {
            get
            {
                return ResourceManager.GetString("FtpUploadDataTransferTimeMethodA", resourceCulture);
            }
        }

        public static string FtpUploadDataTransferTimeMethodB
        {
            get
            {
                return ResourceManager.GetString("FtpUploadDataTransferTimeMethodB", resourceCulture);
            }
        }

        public static string FtpUploadEnd
        {
            get
            {
                return ResourceManager.GetString("FtpUploadEnd", resourceCulture);
            }
        }

        public static string FtpUploadError
        {
            get
            {
                return ResourceManager.GetString("FtpUploadError", resourceCulture);
            }
        }

        public static string FtpUploadIPServiceAccessFailure
        {
            get
            {
                return ResourceManager.GetString("FtpUploadIPServiceAccessFailure", resourceCulture);
            }
        }

        public static string FtpUploadIPServiceAccessFailureMethodA
        {
            get
            {
                return ResourceManager.GetString("FtpUploadIPServiceAccessFailureMethodA", resourceCulture);
            }
        }

        public static string FtpUploadIPServiceAccessFailureMethodB
        {
            get
            {
                return ResourceManager.GetString("FtpUploadIPServiceAccessFailureMethodB", resourceCulture);
            }
        }

        public static string FtpUploadIPServiceSetupTime
        {
            get
            {
                return ResourceManager.GetString("FtpUploadIPServiceSetupTime", resourceCulture);
            }
        }

        public static string FtpUploadIPServiceSetupTimeMethodA
        {
            get
            {
                return ResourceManager.GetString("FtpUploadIPServiceSetupTimeMethodA", resourceCulture);
            }
        }

        public static string FtpUploadIPServiceSetupTimeMethodB
        {
            get
            {
                return ResourceManager.GetString("FtpUploadIPServiceSetupTimeMethodB", resourceCulture);
            }
        }

        public static string FtpUploadMeanDataRate
        {
            get
            {
                return ResourceManager.GetString("FtpUploadMeanDataRate", resourceCulture);
            }
        }

        public static string FtpUploadMeanDataRateMethodA
        {
            get
            {
                return ResourceManager.GetString("FtpUploadMeanDataRateMethodA", resourceCulture);
            }
        }

        public static string FtpUploadMeanDataRateMethodB
        {
            get
            {
                return ResourceManager.GetString("FtpUploadMeanDataRateMethodB", resourceCulture);
            }
        }

        public static string FtpUploadServiceNotAccessible
        {
            get
            {
                return ResourceManager.GetString("FtpUploadServiceNotAccessible", resourceCulture);
            }
        }

        public static string FtpUploadServiceNotAccessibleMethodA
        {
            get
            {
                return ResourceManager.GetString("FtpUploadServiceNotAccessibleMethodA", resourceCulture);
            }
        }

        public static string FtpUploadServiceNotAccessibleMethodB
        {
            get
            {
                return ResourceManager.GetString("FtpUploadServiceNotAccessibleMethodB", resourceCulture);
            }
        }

        public static string FtpUploadSetupTime
        {
            get
            {
                return ResourceManager.GetString("FtpUploadSetupTime", resourceCulture);
            }
        }

        public static string FtpUploadSetupTimeMethodA
        {
            get
            {
                return ResourceManager.GetString("FtpUploadSetupTimeMethodA", resourceCulture);
            }
        }

        public static string FtpUploadSetupTimeMethodB
        {
            get
            {
                return ResourceManager.GetString("FtpUploadSetupTimeMethodB", resourceCulture);
            }
        }

        public static string FtpUploadStart
        {
            get
            {
                return ResourceManager.GetString("FtpUploadStart", resourceCulture);
            }
        }

        public static string Handover
        {
            get
            {
                return ResourceManager.GetString("Handover", resourceCulture);
            }
        }

        public static string HandoverFailure
        {
            get
            {
                return ResourceManager.GetString("HandoverFailure", resourceCulture);
            }
        }

        public static string HandoverFromEutran
        {
            get
            {
                return ResourceManager.GetString("HandoverFromEutran", resourceCulture);
            }
        }

        public static string HandoverFromEutranFailure
        {
            get
            {
                return ResourceManager.GetString("HandoverFromEutranFailure", resourceCulture);
            }
        }

        public static string HandoverFromGan
        {
            get
            {
                return ResourceManager.GetString("HandoverFromGan", resourceCulture);
            }
        }

        public static string HandoverFromGanFailure
        {
            get
            {
                return ResourceManager.GetString("HandoverFromGanFailure", resourceCulture);
            }
        }

        public static string HandoverFromUtran
        {
            get
            {
                return ResourceManager.GetString("HandoverFromUtran", resourceCulture);
            }
        }

        public static string HandoverFromUtranFailure
        {
            get
            {
                return ResourceManager.GetString("HandoverFromUtranFailure", resourceCulture);
            }
        }

        public static string HandoverIntracell
        {
            get
            {
                return ResourceManager.GetString("HandoverIntracell", resourceCulture);
            }
        }

        public static string HandoverIntracellFailure
        {
            get
            {
                return ResourceManager.GetString("HandoverIntracellFailure", resourceCulture);
            }
        }
    }
}
