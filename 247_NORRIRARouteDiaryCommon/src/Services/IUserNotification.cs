/*
 * Contract for showing errors, notices and yes/no questions to the user.
 */
namespace NORRIRA.RouteDiary.Common.Services
{
  public interface IUserNotification
  {
    void Error(string message, string additionalInformation = "");
    void Notify(string message, string additionalInformation = "");
    bool Confirm(string query, string additionalInformation = "");
  }
}
