using NORRIRA.Core.Synchronization;
using NORRIRA.Domain.Addition;

namespace NORRIRA.Equipment.Quavilor.Additions
{
    /// <summary>
    /// Base for all Quavilor additions
    /// </summary>
    abstract partial class QuavilorAdditionBase : AdditionBase
    {
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                Channel = null;
            }

            base.OnDispose(disposing);
        }

        /// <summary>
        /// Property returns diagnostic channel.
        /// </summary>
        protected DiagnosticChannel Channel { get; private set; }
    }
}
