/*
 * Implements the pipe instrumentation interface with read and write notifications that do nothing,
 * keeping only the instance description, so a pipe can always report without checking for a
 * provider.
 */
namespace NORRIRA.Core.Pipe.Instrumentation
{
    public class NullPipeInstrumentationProvider : IPipeInstrumentationProvider
    {
        private string instanceDescription;

        public void FirePipeReadEvent(int itemsRead, int bytesRead, int queueLength)
        {
        }

        public void FirePipeWrittenEvent(int itemsWritten, int bytesWritten, int queueLength)
        {
        }

        public string InstanceDescription
        {
            get { return instanceDescription; }
            set { instanceDescription = value; }
        }
    }
}
