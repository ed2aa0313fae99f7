/*
 * Names kinds of context property. Five fixed kinds come first, and the general Property comes
 * last as value 5.
 */
namespace Ascom.Everest.LogLib.Logging.Common.Pattern
{
    internal enum ContextPropertyType : int
    {
        ApplicationName,
        SystemName,
        UserName,
        ThreadName,
        ThreadPriority,
        Property
    }
}
