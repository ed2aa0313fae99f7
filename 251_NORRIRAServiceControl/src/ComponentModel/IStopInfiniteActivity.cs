/*
 * Exposes a matching start Type and a start activity name, both read-only.
 */
namespace NORRIRA.ServiceControl.ComponentModel
{
    using System;

    public interface IStopInfiniteActivity
    {
        Type MatchingStartType { get; }

        string StartInfiniteServiceActivity { get; }
    }
}
