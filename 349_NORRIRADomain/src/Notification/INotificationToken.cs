using System;

namespace NORRIRA.Domain.Notification
{
    /// <summary>
    /// Dispose and Unsubscribe end the same subscription; either one is enough.
    /// </summary>
    public interface INotificationToken : IDisposable
    {
        /// <summary>
        /// Simply a call to INotificationToken.Dispose
        /// </summary>
        void Unsubscribe();
    }
}
