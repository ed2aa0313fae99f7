/*
 * Declares no members, so implementing it only marks a type.
 */
namespace NORRIRA.Domain.Notification
{
    public interface INotification
    { }
}
