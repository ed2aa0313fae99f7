namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration
{
    using NORRIRA.Configuration;
	using NORRIRA.Decoder.Messages.Qualcomm;
	using NORRIRA.Domain;
	using NORRIRA.Domain.Notification;
	using NORRIRA.Domain.ServiceModel;
	using NORRIRA.Equipment.ADB;
	using NORRIRA.Equipment.Data;
	using NORRIRA.Equipment.Framework;
	using NORRIRA.Equipment.Qualcomm.Additions;
	using NORRIRA.Equipment.Qualcomm.Executers;
	using NORRIRA.IdentityRepository;
	using NORRIRA.ServiceModel;
	using NORRIRA.ServiceModel.Settings;
using NORRIRA.Equipment.Qualcomm.Settings;

    /// <summary>
    /// Class describing the Qualcomm device.
    /// </summary>
    public class Mdm9x00 : Mdm9x00<LogMaskSettingsLogMaskB>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Mdm9x00"/> class.
        /// </summary>
        /// <param name="notificationBroker">
        /// A notification broker object.
        /// </param>
        /// <param name="adbWrapper">
        /// A wrapper for ADB.
        /// </param>
        public Mdm9x00(INotificationBroker notificationBroker, IAdbWrapper adbWrapper)
            : base(notificationBroker, adbWrapper)
        {
        }
    }
}
