using System;
using System.Collections.Generic;
using System.Text;
using System.Workflow.ComponentModel;

using NORRIRA.DataReduction.Filter;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.Globalization;

namespace NORRIRA.DataReduction.Qualcomm
{

    /// <summary>
    /// Used to truncate the messages to a size from a specific position
    /// </summary>
    public class QualcommTruncateMessage : Filter<Message>
    {
        /// <summary>
        /// Container that holds the collection of message identity and the size required to truncate
        /// </summary>
        private class TruncateData
        {
            /// <summary>
            /// Constructor
            /// </summary>
            public TruncateData(MessageIdentity messageIdentity, int truncateSize)
            {
                MessageIdentity = messageIdentity;
                TruncateSize = truncateSize;
            }

            /// <summary>
            /// Getter message idnetity
            /// </summary>
            public MessageIdentity MessageIdentity { get; private set; }

            /// <summary>
            /// Getter on the number of bytes to be cut from the end of the Message.Data
            /// </summary>
            public int TruncateSize { get; private set; }
        }

        readonly List<TruncateData> truncateList;

        /// <summary>
        /// Responsible for converting the instance of the QualcommTruncateMessage to a string
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            foreach (var item in truncateList)
            {
                builder.AppendLine(string.Format(CultureInfo.InvariantCulture, "{0},{1}", item.MessageIdentity, item.TruncateSize));
            }

            return builder.ToString();
        }

        /// <summary>
        /// Inherited method used to transform the Message data object.
        /// </summary>
        /// <remarks>
        /// Check whether the data object matches the message identity in the TruncateData then truncate
        /// the size required from the message data.
        /// </remarks>
        protected override void OnTransform(Message obj)
        {
            foreach (var item in truncateList)
                if (item.MessageIdentity == obj.Identity)
                {
                    //calculate the size that we need to truncate
                    int truncatedSize = obj.Frame.Size - item.TruncateSize;
                    if (truncatedSize <= 0)
                        break;

                    DataFrame frame = (DataFrame)obj.Frame;
                    byte[] data = frame.Data.Detach();

                    frame.Data.SetData(data, truncatedSize);
                    break;
                }
            Send(obj);
        }

        /// <summary>
        /// Used to add truncate data information to the list.
        /// </summary>
        /// <param name="messageIdentity">The value passed contains the key enum value of type MessageIdentity</param>
        /// <param name="truncateSize">The value passed contains number of bytes to be truncated</param>
        public void Add(MessageIdentity messageIdentity, int truncateSize)
        {
            if (messageIdentity == MessageIdentity.None)
                throw new ArgumentException("MessageIdentity NONE is not valid!");

            TruncateData data = new TruncateData(messageIdentity, truncateSize);
            truncateList.Add(data);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public QualcommTruncateMessage()
        {
            truncateList = new List<TruncateData>();
        }
    }
}
