namespace NORRIRA.Mediator.Client
{
    public partial class Mediator
    {
        /// <summary>
        /// The key payload the mediator publishes to the program (message 301). It comes from the
        /// licence-protection component, which is not here: no key is made, and the payload is empty (zeros),
        /// as are the key tables published beside it.
        /// </summary>
        private static byte[] CreateKeyPayload()
        {
            return new byte[16];
        }
    }
}
