using System.Reflection;

namespace NORRIRA.Core.Trace
{
    /// <summary>
    /// Names a method for a trace (Tracer.CurrentMethodBase.GetFullMethodName()).
    /// </summary>
    public static class MethodBaseExtensions
    {
        /// <summary>
        /// Gets the declaring type's full name and the method name, "Type.Method".
        /// </summary>
        public static string GetFullMethodName(this MethodBase method)
        {
            return method.DeclaringType == null ? method.Name : method.DeclaringType.FullName + "." + method.Name;
        }
    }
}
