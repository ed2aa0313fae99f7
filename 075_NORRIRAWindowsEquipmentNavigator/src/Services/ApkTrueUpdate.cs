using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using NORRIRA.Configuration;
using NORRIRA.Core.Trace;
using TraceEventType = NORRIRA.Core.Trace.TraceEventType;

namespace NORRIRA.Windows.EquipmentNavigatorModule.Services
{
    /// <summary>
    /// Makes sure the on-device APK files are on disk before an install (written from its caller, OnDeviceInstall,
    /// as FensaRix's ACUTrueUpdate does for the ACU firmware): when the APK folder is missing, the update tool in
    /// the APK update folder is run to fetch them. The tool's name, ODMUpdate.exe, is a guess.
    /// </summary>
    internal static class ApkTrueUpdate
    {
        internal static void CheckPerformApkRetrieval()
        {
            try
            {
                if (Directory.Exists(FileLocator.Instance.OdmApkPath))
                {
                    return;
                }

                using (var process = new Process())
                {
                    process.StartInfo.FileName = Path.Combine(FileLocator.Instance.OdmApkTrueUpate, "ODMUpdate.exe");
                    process.StartInfo.UseShellExecute = false;
                    process.StartInfo.CreateNoWindow = true;
                    process.Start();
                    process.WaitForExit(30000);
                }
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is Win32Exception || e is InvalidOperationException)
            {
                Tracer.Write(TraceCategory.Connectivity, TraceEventType.Error, "CheckPerformApkRetrieval failed: {0}", e.Message);
            }
        }
    }
}
