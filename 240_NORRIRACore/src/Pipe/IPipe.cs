using System;
using System.Collections.Generic;

namespace NORRIRA.Core.Pipe
{
    /// <summary>
    /// A pipe: writers put items in, readers take them out, at once or as they arrive.
    /// </summary>
    public interface IPipe<T> : IDisposable
    {
        int Count { get; }

        int Capacity { get; }

        int Timeout { get; }

        int MinimumItemsToRead { get; }

        PipeStatus Status { get; }

        void StoppedReading();

        void StoppedWriting();

        T Read();

        T Read(int timeout);

        IList<T> Read(int minElementsToRead, int timeout);

        IList<T> ReadAll(int timeout);

        void StartRead();

        void StartRead(int minElementsToRead, int timeout);

        void StartReadAll();

        void StopRead();

        event EventHandler<PipeEventArgs<T>> DataAvailable;

        event EventHandler PipeDisposed;

        void Write(T item);

        void Write(IList<T> itemCollection);
    }
}
