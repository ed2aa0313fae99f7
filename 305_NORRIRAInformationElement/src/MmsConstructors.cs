// Written: the constructors that the MMS composers call with the MMS identity (and the notification time)
// and that stood nowhere: the value as the common constructor takes it, and the extra values into the events' own
// properties.
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    partial class MmsSendTime
    {
        public MmsSendTime(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, Duration value, string mmsIdentity)
            : this(utcTime, providerInstanceIdentity, value)
        {
            MmsIdentity = mmsIdentity;
        }
    }

    partial class MmsSendDataTransferTime
    {
        public MmsSendDataTransferTime(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, Duration value, string mmsIdentity)
            : this(utcTime, providerInstanceIdentity, value)
        {
            MmsIdentity = mmsIdentity;
        }
    }

    partial class MmsReceiveDataTransferTime
    {
        public MmsReceiveDataTransferTime(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, Duration value, string mmsIdentity)
            : this(utcTime, providerInstanceIdentity, value)
        {
            MmsIdentity = mmsIdentity;
        }
    }

    partial class MmsRetrievalTime
    {
        public MmsRetrievalTime(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, Duration value, UtcTime notificationTime, string mmsIdentity)
            : this(utcTime, providerInstanceIdentity, value)
        {
            NotificationTime = notificationTime;
            MmsIdentity = mmsIdentity;
        }
    }
}
