using System;

namespace NORRIRA.Windows.Pinpoint.Common.EventTrigger
{
    /// <summary>
    /// Bundles the sender, typed arguments and a command argument. No constructor sets them, so
    /// each is null until assigned.
    /// </summary>
    public class EventInformation<T> where T : EventArgs
    {
        /// <summary>  
        /// Gets or sets the event sender when an event is invoked.  
        /// </summary>  
        public object Sender { get; set; }  
        /// <summary>  
        /// Gets or sets the event arguments, if eny.  
        /// </summary>  
        public T EventArgs { get; set; }  
        /// <summary>  
        /// Gets or sets the command attribute, if used.  
        /// </summary>  
        public object CommandArgument { get; set; }  
    }
}
