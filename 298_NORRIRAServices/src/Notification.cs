using System.Collections.Generic;
using System.Linq;
using NORRIRA.Core.Serialization;
using NORRIRA.DataModel;

namespace NORRIRA.Services
{
    /// <summary>
    /// Messages and their matching time stamps for one event time.
    /// </summary>
    [System.Serializable]
	[Surrogate(typeof(NotificationSurrogate))]
    public class Notification
    {
        UtcTime time;
        List<UtcTime> timeStamp;
        List<string> content;

        public UtcTime Time
        {
            get { return time; }
            private set { time = value; }
        }
        public List<UtcTime> TimeStamp
        {
            get { return timeStamp; }
            private set { timeStamp = value; }
        }
        public List<string> Content
        {
            get { return content; }
            private set { content = value; }
        }

        /// <summary>
        /// Two notifications are equal when their times and message lists match; TimeStamp is not
        /// compared. The count check returns early before the element comparison.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(obj, this))
                return true;

            Notification notification = obj as Notification;
            if (notification == null)
                return false;

            if (notification.Time != Time)
                return false;

            if (notification.Content.Count != Content.Count)
                return false;

            return notification.Content.SequenceEqual(Content);
        }

        public override int GetHashCode()
        {
            return Time.GetHashCode() ^ Content.Count;
        }

        /// <summary>
        /// Создает экземпляр.
        /// </summary>
        /// <param name="time">Время события, вызвавшего уведомление.</param>
        /// <param name="content">Список с сообщениями результатов обработки различных источников уведомления.</param>
        /// <param name="timeStamp">Список с временными метками, соответствующими результатам обработки элементов списка content.</param>
        public Notification()
            : this(new UtcTime(), null, null)
        {
        }

        // Written from the MMS notification executer (345), its caller: the time of the event is the last time stamp.
        public Notification(IList<string> content, IList<UtcTime> timeStamp)
            : this(timeStamp != null && timeStamp.Count > 0 ? timeStamp[timeStamp.Count - 1] : new UtcTime(), content, timeStamp)
        {
        }

        public Notification(UtcTime time, IList<string> content, IList<UtcTime> timeStamp)
        {
            // Both lists are copied, so later changes to the caller's lists do not reach this
            // object. A null list becomes an empty one, so Content and TimeStamp are never null.
            Time = time;
            Content = content != null ? content.ToList() : new List<string>();
            TimeStamp = timeStamp != null ? timeStamp.ToList() : new List<UtcTime>();
        }
    }
}
