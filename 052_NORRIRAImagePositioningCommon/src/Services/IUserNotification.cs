/*
 * Declares a way to show the user a message with optional extra detail, which defaults to empty.
 */
namespace NORRIRA.ImagePositioning.Common.Services
{
	public interface IUserNotification
	{
		void Notify(string notificationText, string additionalInformation = "");
	}
}
