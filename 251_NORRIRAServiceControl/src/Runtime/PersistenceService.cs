/*
 * Keeps workflow instance state as files in the temp path given by FileLocator, keyed by context
 * GUID, so the workflow runtime can save and reload instances. Saving writes the runtime's default
 * serialized form of the root activity, then removes that instance's files once its status is
 * Completed or Terminated. Loading reads the file back and restores the activity from it. Read and
 * write IO errors are swallowed, any load failure returns null, and serialization errors on save
 * are traced. Completed context scopes are neither saved nor loaded, locks are not tracked, and
 * instances are never unloaded when idle.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Runtime.Serialization;
using System.Security;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime;
using System.Workflow.Runtime.Hosting;
using NORRIRA.Configuration;
using NORRIRA.Core.Trace;

namespace NORRIRA.ServiceControl.Runtime
{
    internal class PersistenceService : WorkflowPersistenceService
    {
        protected override Activity LoadCompletedContextActivity(Guid scopeId, Activity outerActivity)
        {
            // Returning null means no completed scope can be restored, which matches the empty
            // SaveCompletedContextActivity.
            return null;
        }

        protected override Activity LoadWorkflowInstanceState(Guid instanceId)
        {
            Activity activity = null;
            try
            {
                byte[] persistedBytes = DeserializeFromFile(instanceId);
                // A null array means the file could not be read, so the method returns null
                // instead of restoring.
                if (persistedBytes != null)
                {
                    activity = WorkflowPersistenceService.RestoreFromDefaultSerializedForm(persistedBytes, null);
                }
            }
            catch (Exception)
            {
                // In the interest of more bullet-proof functionality, we naively ignore this exception.
            }

            return activity;
        }

        protected override void SaveCompletedContextActivity(Activity activity)
        {
        }

        protected override void SaveWorkflowInstanceState(Activity rootActivity, bool unlock)
        {
            // The file name is keyed by the context GUID stored on the root activity, and the same
            // value is later passed to DeleteWorkflow.
            Guid contextGuid = (Guid)rootActivity.GetValue(Activity.ActivityContextGuidProperty);
            try
            {
                // State is written before the status check, so a finished instance's file is
                // created and then removed in the same call.
                SerializeToFile(WorkflowPersistenceService.GetDefaultSerializedForm(rootActivity), contextGuid);

                // if completed or terminated, then delete the persisted files
                WorkflowStatus workflowStatus = WorkflowPersistenceService.GetWorkflowStatus(rootActivity);
                switch (workflowStatus)
                {
                    case WorkflowStatus.Completed:
                    case WorkflowStatus.Terminated:
                        DeleteWorkflow(contextGuid);
                        break;
                }
            }
            catch (SerializationException e)
            {
                // 38849 = Could not save workflow instance state: {0}.
                Tracer.Write(TraceCategory.NorriraRaven, TraceEventType.Error, 38849, e.ToString());
            }
        }

        protected override bool UnloadOnIdle(Activity activity)
        {
            // Returning false keeps idle instances loaded in memory.
            return false;
        }

        protected override void UnlockWorkflowInstanceState(Activity rootActivity)
        {
        }

        /// <summary>
        /// Serialize the given byte array to a file 
        /// </summary>
        [SuppressMessage("Microsoft.Security", "CA2102:CatchNonClsCompliantExceptionsInGeneralHandlers",
            Justification = "Only IO exceptions are expected to be thrown here")]
        private static void SerializeToFile(byte[] p, Guid contextGuid)
        {
            string filename = CreateFileName(contextGuid);
            try
            {
                // The array length is used as the buffer size, and the whole array is written in
                // one call.
                using (FileStream stream = File.Create(filename, p.Length))
                {
                    stream.Write(p, 0, p.Length);
                }
            }
            catch (IOException)
            {
                // This exception can be safely ignored.
            }
        }

        /// <summary>
        /// Deserialize the workflow instance state with the given id from the file with the given file name.
        /// </summary>
        [SuppressMessage("Microsoft.Security", "CA2102:CatchNonClsCompliantExceptionsInGeneralHandlers",
            Justification = "Only IO exceptions are expected to be thrown here")]
        private static byte[] DeserializeFromFile(Guid instanceId)
        {
            byte[] bytes = null;

            string filename = CreateFileName(instanceId);
            try
            {
                using (FileStream stream = File.OpenRead(filename))
                {
                    // The buffer is sized to the whole file, so the file length must fit in an int
                    // for the cast in the next call.
                    bytes = new byte[stream.Length];
                    stream.Read(bytes, 0, (int) stream.Length);
                }
            }
            catch (IOException)
            {
                // This exception is not really important.
            }

            return bytes;
        }

        private static string CreateFileName(Guid contextGuid)
        {
            string tempPath = FileLocator.Instance.TempPath;
            // Both save and load go through this helper, so they build the same path from the same
            // GUID.
            string result = Path.Combine(tempPath, contextGuid + ".*.serialized");
            return result;
        }

        private static void DeleteWorkflow(Guid contextGuid)
        {
            try
            {
                string tempPath = FileLocator.Instance.TempPath;
                // Files are matched by search pattern in the temp directory, so every file whose
                // name fits the pattern for this GUID is removed.
                string[] filenames = Directory.GetFiles(tempPath, contextGuid + ".*.serialized");
                foreach (string filename in filenames)
                {
                    if (File.Exists(filename))
                    {
                        File.Delete(filename);
                    }
                }
            }
            catch (ArgumentException e)
            {
                // 38611 = Encountered exception '{0}' while deleting workflow files for workflow id {1}.
                Tracer.Write(TraceCategory.NorriraRaven, TraceEventType.Error, 38611, e.Message);
            }
            catch (DirectoryNotFoundException e)
            {
                // 38611 = Encountered exception '{0}' while deleting workflow files for workflow id {1}.
                Tracer.Write(TraceCategory.NorriraRaven, TraceEventType.Error, 38611, e.Message);
            }
        }
    }
}
