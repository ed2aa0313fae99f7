/*
 * Carries one invocation request between processes as a data contract: an integer action code and
 * a string argument, both required and serialized in that order. Create is the only place that
 * sets them.
 */
namespace NORRIRA.Mediator.Common.Interprocess.DataContracts
{
    using System.Runtime.Serialization;

    [DataContractAttribute(Name = "InvokeRequest", Namespace = "http://schemas.ascom.com/NORRIRA/Mediator/Serialization")]
    public sealed class InvokeRequest
    {
        [DataMemberAttribute(Name = "Action", IsRequired = true, Order = 0)]
        private int action;

        [DataMemberAttribute(Name = "Value", IsRequired = true, Order = 1)]
        private string value;

        internal int Action
        {
            get { return action; }
        }

        internal string Value
        {
            get { return this.value; }
        }

        /// <summary>
        /// Stores both arguments unchanged; neither is checked, so a null value is kept and
        /// serialized as null.
        /// </summary>
        internal static InvokeRequest Create(int action, string value)
        {
            var msg = new InvokeRequest();
            msg.action = action;
            msg.value = value;
            return msg;
        }
    }
}
