/*
 * Small data carriers for the PESQ step. One is a disposable record of a recorded file name and
 * its index. The other two are EventArgs classes, one carrying a measurement status and one
 * carrying a finished recording's file name with a reference index. Each object only stores the
 * values passed in or set and returns them unchanged.
 */
using System;

namespace NORRIRA.DspFreeController
{
    // private class of pesq score
    class PairingPesqScore : IDisposable
    {
        bool m_disposed;

        string m_recFilename;
        int m_recFileIndex;

        internal string RecordedFilename
        {
            get { return m_recFilename; }
            set { m_recFilename = value; }
        }

        internal int RecordedFileIndex
        {
            get { return m_recFileIndex; }
            set { m_recFileIndex = value; }
        }

        void Dispose(bool disposing)
        {
            // Only sets the flag; nothing is released, and the disposing argument is not used.
            m_disposed = true;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    // for emit raw pesq measurement status
    public class PesqMeasurementStatusEventArgs : EventArgs
    {
        PesqMeasurementStatus m_status;
        public PesqMeasurementStatusEventArgs(PesqMeasurementStatus status)
        {
            this.m_status = status;
        }
        public PesqMeasurementStatus Status { get { return m_status; } }
    }


    // for emit 'recording finished' event
    public class RecordingFinishedEventArgs : EventArgs
    {
        String m_filename;
        int referenceIndex;
        public RecordingFinishedEventArgs(string filename, int referenceIndex)
        {
            this.m_filename = filename;
            this.referenceIndex = referenceIndex;
        }
        public string Filename
        {
            get { return m_filename; }
        }
        public int ReferenceIndex
        {
            get { return referenceIndex; }

        }
    }
}
