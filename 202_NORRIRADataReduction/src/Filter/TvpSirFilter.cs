namespace NORRIRA.DataReduction.Filter
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Special message filter module.
    /// </summary>
    public class TvpSirFilter : Filter<Message>
    {
        /// <summary>
        /// Override this method to build transformation logic.
        /// </summary>
        /// <param name="obj">Object to be transformed.</param>
        protected override void OnTransform(Message obj)
        {
            var message = obj;
            switch (obj.Identity)
            {
                case MessageIdentity.AioMcCapabilityCtrlIndication:
                    message = null;
                    break;
                default: break;
            }
            if (message != null)
            {
                Send(message);
            }
        }
    }
}
