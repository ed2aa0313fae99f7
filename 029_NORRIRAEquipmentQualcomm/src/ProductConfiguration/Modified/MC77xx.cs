/*
 * Takes the whole Mdm9200 configuration unchanged and overrides only the data capabilities. The
 * subclass adds no settings, messages or channel modules of its own.
 */
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Domain.Notification;
using NORRIRA.Equipment.ADB;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.Qualcomm.Additions;
using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface;
using NORRIRA.Equipment.Qualcomm.ProductConfiguration;
using NORRIRA.Equipment.Qualcomm.Requests;
using NORRIRA.Equipment.Qualcomm.Settings;
using NORRIRA.Equipment.Qualcomm.Message;
using NORRIRA.Equipment.Qualcomm.Message.Test;
using NORRIRA.Equipment.Qualcomm.Port;
using NORRIRA.Equipment.Qualcomm.Port.Modified;
using NORRIRA.Domain.DataGenerator;

namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration.Modified
{
    [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "This is the correct name")]
    public class MC77xx : Mdm9200
    {
        public MC77xx(INotificationBroker notificationBroker, IAdbWrapper adbWrapper)
            : base(notificationBroker, adbWrapper)
        {
        }

        protected override void DataFactoryCapabilities(DataFactory dataFactory)
        {
            // Plain assignment, so this replaces whatever capabilities the base would have set;
            // the result is data plus SMS.
            dataFactory.Capabilities = DataServiceCapabilities.DataService | DataServiceCapabilities.SmsService;
        }
    }
}
