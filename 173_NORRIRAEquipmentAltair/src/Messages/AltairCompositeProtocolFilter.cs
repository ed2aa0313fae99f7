namespace NORRIRA.Equipment.Altair.Messages
{
    using System.Collections.Generic;

    /// <summary>
    /// This class is have a dictionary of Protocol message Filters. 
    /// Altair message processor creates this object and add PdcpUserData filters. 
    /// Process layer 3 information will be added from Device type.
    /// </summary>
    public class AltairCompositeProtocolFilter : IAltairProtocolFilter
    {
        /// <summary>
        /// Protocol filters that will be checked when Pass is called.
        /// </summary>
        private Dictionary<int, IAltairProtocolFilter> filters;

        /// <summary>
        /// Initializes a new instance of the AltairCompositeProtocolFilter class.
        /// </summary>
        public AltairCompositeProtocolFilter()
        {
            this.filters = new Dictionary<int, IAltairProtocolFilter>();
        }

        /// <summary>
        /// Decides if the message would pass by protocol filters.
        /// </summary>
        /// <param name="messageId">Altair protocol message identity.</param>
        /// <param name="message">Altair protocol frame converted to atring.</param>
        /// <returns>Returns if the message pass by the filters.</returns>
        public bool Pass(int messageId, string message)
        {
            bool result = true;

            IAltairProtocolFilter filter;

            if (this.filters.TryGetValue(messageId, out filter))
            {
                result = filter.Pass(messageId, message);
            }

            return result;
        }

        /// <summary>
        /// Add a protocol filter object that would be checked when AltairFilter.Pass method is called.
        /// </summary>
        /// <param name="messageId">Altair protocol message identity.</param>
        /// <param name="filter">Altair protocol filters.</param>
        public void Add(int messageId, IAltairProtocolFilter filter)
        {
            this.filters[messageId] = filter;
        }
    }
}
