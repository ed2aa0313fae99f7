/*
 * Windows service that, on start, picks a capture scratch directory, publishes it through a
 * process environment variable, deletes files left in it, and then starts a CommandHandler.
 * Stopping only stops that handler. The directory comes from the CaptureTempPath setting, and the
 * system temp path is used when its drive is missing or access fails.
 */
using NORRIRA.Netmon.Service.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.ServiceProcess;

namespace NORRIRA.Netmon.Service
{
    public class SnifferService:ServiceBase
    {
        private readonly CommandHandler commandHandler;

        private IContainer components;

        public SnifferService()
        {
            InitializeComponent();
            this.commandHandler = new CommandHandler();
        }

        protected override void OnStart(string[] args)
        {
            string tempPath = CreateCaptureTempPath();
            // The Process target keeps the variable inside this service process, not in the user
            // or machine environment.
            Environment.SetEnvironmentVariable(PathConst.CaptureTemp, tempPath, EnvironmentVariableTarget.Process);

            // Cleanup runs on the resolved directory, so after a fallback it deletes matching
            // files in the system temp path.
            CleanupTempPath(tempPath);

            this.commandHandler.Start();
        }

        protected override void OnStop()
        {
            this.commandHandler.Stop();            
        }

        private static string CreateCaptureTempPath()
        {
            string tempPath;
            try
            {
                tempPath = Settings.Default.CaptureTempPath;
                string root = Path.GetPathRoot(tempPath);
                // A relative path gives an empty root, and an absent drive such as an unmounted D:
                // fails Exists; both fall back.
                if (string.IsNullOrEmpty(root) || !Directory.Exists(root))
                {
                    tempPath = Path.GetTempPath();
                }

                if(!Directory.Exists(tempPath))
                {
                    Directory.CreateDirectory(tempPath);
                }
            }
            catch (Exception ex)
            {
                // Only path, argument and permission errors fall back; any other exception
                // propagates and fails OnStart.
                if (ex is IOException || ex is ArgumentException || ex is UnauthorizedAccessException)
                {
                    tempPath = Path.GetTempPath();
                }
                else
                {
                    throw;
                }
            }

            return tempPath;
        }

        private static void CleanupTempPath(string captureTempPath)
        {
            IEnumerable<string> caches = Directory.EnumerateFiles(captureTempPath, PathConst.Wildcard);
            foreach (string cache in caches)
            {
                try
                {
                    File.Delete(cache);
                }
                catch (Exception ex)
                {
                    // Locked or protected files are skipped, so one undeletable file does not end
                    // the loop.
                    if (ex is IOException || ex is ArgumentException || ex is UnauthorizedAccessException)
                    {
                        continue;
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();

            this.ServiceName = Resources.ServiceName;
        }
    }
}
