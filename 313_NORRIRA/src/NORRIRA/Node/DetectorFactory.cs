/*
 * Static entry points that return a Result for a detection run; one overload takes an
 * abortUponDetection flag and the other takes no arguments.
 */
namespace NORRIRA.Node
{
    public sealed class DetectorFactory
    {
        internal static Result Detect([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool abortUponDetection)
        {
            return null;
        }
        internal static Result Detect()
        {
            return null;
        }

        #region constructor
        public DetectorFactory()
        {
        }
        #endregion

    }
}
