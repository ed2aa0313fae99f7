/*
 * Generic base for stop-scan steps; it adds no members to StopInfiniteServiceActivity, only the
 * IService constraint.
 */
using NORRIRA.Domain.ServiceModel;
using NORRIRA.ServiceControl.ComponentModel;

namespace NORRIRA.ServiceControl.Activities
{
    public abstract class StopScanActivity<TService> : StopInfiniteServiceActivity<TService> where TService : IService
    {
    }
}
