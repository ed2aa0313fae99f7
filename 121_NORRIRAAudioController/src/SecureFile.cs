using System;
using System.IO;
using System.Threading;

namespace NORRIRA.AudioController
{
    // class for multithread secure file copy
    internal static class SecureFile
    {
        /// <summary>
        /// Copies under the shared copy lock, retrying while the recorder still holds the source open.
        /// </summary>
        internal static void Copy(string sourceFileName, string destFileName)
        {
            lock (AudioCommon.LockSecureFileCopy)
            {
                int retryAccess = 20;
                while (true)
                {
                    try
                    {
                        File.Copy(sourceFileName, destFileName, true);
                        return;
                    }
                    catch (IOException)
                    {
                        if (--retryAccess <= 0)
                        {
                            throw;
                        }
                        Thread.Sleep(100);
                    }
                }
            }
        }
    }
}
