/*
 * Declares a handler that takes LoggerException values, with separate Open and Close members.
 */
namespace Ascom.Everest.LogLib.Logging.Exceptions
{
    public interface IExceptionHandler
    {
        void Handle(LoggerException exception);
        void Open();
        void Close();
    }
}
