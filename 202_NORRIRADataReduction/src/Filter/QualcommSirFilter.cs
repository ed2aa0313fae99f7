namespace NORRIRA.DataReduction.Filter
{
    using NORRIRA.DataModel;

    /// <summary>
    /// Special quacomm message filter module.
    /// </summary>
    public class QualcommSirFilter : Filter<Message>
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
                default: break;
            }
            if (message != null)
            {
                Send(message);
            }
        }
    }
}
