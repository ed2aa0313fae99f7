using System.IO;

namespace Ascom.Pocket.Log.Parser.Tpz
{
    /// <summary>
    /// Shares one progress monitor among the embedded files: the outer monitor gets the total
    /// size of all files as its maximum, and each file's monitor passes its increments on.
    /// </summary>
    internal class ProgressWrapper
    {
        private readonly IProgressMonitor outer;

        public ProgressWrapper(IProgressMonitor outer, int maximum)
        {
            this.outer = outer;
            if (outer != null)
                outer.Maximum = maximum;
        }

        public IProgressMonitor CreateMonitor()
        {
            return new ChildMonitor(outer);
        }

        private class ChildMonitor : IProgressMonitor
        {
            private readonly IProgressMonitor outer;

            public ChildMonitor(IProgressMonitor outer)
            {
                this.outer = outer;
            }

            public int Maximum { set { } }

            public void Increment(int increment)
            {
                if (outer != null)
                    outer.Increment(increment);
            }
        }
    }

    /// <summary>
    /// Read-only stream that reports every byte read to a progress monitor.
    /// </summary>
    internal class ProgressInputStream : Stream
    {
        private readonly Stream input;
        private readonly IProgressMonitor monitor;

        public ProgressInputStream(Stream input, IProgressMonitor monitor)
        {
            this.input = input;
            this.monitor = monitor;
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            int read = input.Read(buffer, offset, count);
            if (read > 0)
                monitor.Increment(read);
            return read;
        }

        public override bool CanRead { get { return true; } }
        public override bool CanSeek { get { return false; } }
        public override bool CanWrite { get { return false; } }
        public override long Length { get { return input.Length; } }
        public override long Position { get { return input.Position; } set { throw new System.NotSupportedException(); } }
        public override void Flush() { }
        public override long Seek(long offset, SeekOrigin origin) { throw new System.NotSupportedException(); }
        public override void SetLength(long value) { throw new System.NotSupportedException(); }
        public override void Write(byte[] buffer, int offset, int count) { throw new System.NotSupportedException(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                input.Dispose();
            base.Dispose(disposing);
        }
    }
}
