using System.Diagnostics;

namespace NORRIRA.Windows.Forms.SelectionHandlers
{
    /// <summary>
    /// Names the method that calls it, with its type ("Type.Method"), for the settings sets that record who made them.
    /// </summary>
    internal static class MethodHelper
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetAccurateMethodName()
        {
            var method = new StackFrame(1, false).GetMethod();
            return method == null ? string.Empty : method.DeclaringType.FullName + "." + method.Name;
        }
    }
}
