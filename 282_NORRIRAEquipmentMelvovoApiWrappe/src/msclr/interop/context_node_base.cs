// context_node_base

namespace msclr.interop
{
    internal class context_node_base
    {
        /// <summary>
        /// Set to true once by the static constructor, before the type is first used.
        /// </summary>
        public static bool _Needs_Context;

        static context_node_base()
        {
            _Needs_Context = true;
        }
    }
}
