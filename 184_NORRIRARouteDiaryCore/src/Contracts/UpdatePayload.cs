using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace NORRIRA.RouteDiary.Core.Contracts
{
    /// <summary>
    /// Represents an update payload.
    /// A change of position is some kind of progress report.
    /// Notifications are also an update of the current state.
    /// </summary>
    [DataContract]
    public class UpdatePayload
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UpdatePayload"/> class.
        /// </summary>
        /// <param name="position">The current position.</param>
        /// <param name="notifications">The notifications.</param>
        public UpdatePayload(Position position, IEnumerable<Notification> notifications)
        {
            CurrentPosition = position;
            Notifications = notifications;
        }

        /// <summary>
        /// Gets or sets the notifications.
        /// </summary>
        /// <value>
        /// The notifications.
        /// </value>
        public IEnumerable<Notification> Notifications
        {
            get
            {
                return this.notifications;
            }

            set
            {
                this.notifications = value.ToArray();
            }
        }

        /// <summary>
        /// Gets or sets the current position.
        /// </summary>
        /// <value>
        /// The current position.
        /// </value>
        public Position CurrentPosition
        {
            get
            {
                return this.currentPosition;
            }

            set
            {
                this.currentPosition = value;
            }
        }

        /// <summary>
        /// The current position.
        /// </summary>
        [DataMember(Name = "CurrentPosition", IsRequired = true, Order = 0)]
        private Position currentPosition;

        /// <summary>
        /// The notifications.
        /// </summary>
        [DataMember(Name = "Notifications", IsRequired = true, Order = 1)]
        private Notification[] notifications;
    }
}
