namespace NORRIRA.Integration.Common
{
    // Written from its one caller (Module1.AllocateGcHandle): the managed object a native record keeps alive through a
    // GCHandle. It stood nowhere; the code only holds it.
    internal class ManagedObjectRef
    {
    }
}
