/*
 * Holds a workflow script in one of two forms, serialized markup text or a deserialized root
 * activity, and converts between them lazily. Adding a workflow or loading a file stores only the
 * text and clears the activity; the Workflow and DistributionMode getters deserialize it on
 * demand. Saving while an activity exists clears the text, so it is re-serialized with the new
 * distribution mode. Files are packages holding a header with name and description plus the script
 * text, and the extension is forced to the default script extension before a package is opened or
 * created.
 */
using System;
using System.Globalization;
using System.IO;
using System.IO.Packaging;
using System.Workflow.ComponentModel;
using System.Xml;

using NORRIRA.Core.Trace;
using NORRIRA.ServiceControl.ComponentModel;
using NORRIRA.ServiceControl.Properties;

namespace NORRIRA.ServiceControl.Script
{
    using NORRIRA.Domain.ServiceControl;

    public class ServiceControlScript : NORRIRA.Domain.ServiceControl.ServiceControlScript
    {
        /// <summary>
        /// Markup form; an empty value means it must be regenerated from workflowRoot.
        /// </summary>
        private string workflowSerialized;

        /// <summary>
        /// Activity form; null means it must be rebuilt from workflowSerialized.
        /// </summary>
        private RootActivityBase workflowRoot;

        private readonly IScriptSerializer scriptSerializer;

        private string filename;

        public ServiceControlScript(IScriptSerializer scriptSerializer)
        {
            this.scriptSerializer = scriptSerializer;
            Filename = string.Empty;
            workflowSerialized = string.Empty;
        }

        #region Overrides of ServiceControlScript

        public override void AddWorkflow(Activity rootWorkflow)
        {
            var rootActivity = rootWorkflow as RootActivityBase;

            if (rootActivity != null)
            {
                // Clearing the root keeps the two forms in step: the next WorkflowRoot read
                // deserializes the new text instead of returning the caller's object.
                workflowRoot = null;
                workflowSerialized = scriptSerializer.SerializeWorkflow(rootActivity);
            }
            else
            {
                throw new ArgumentException(Resources.WorkflowMustBeOfTypeRootActivityBase, "rootWorkflow");
            }
        }

        /// <summary>
        /// Returns false when the name cannot be normalized, the package cannot be opened, the
        /// header cannot be read or the script is empty. Name and Description are already set
        /// before an empty script is found.
        /// </summary>
        public override bool Load(string fileName)
        {
            if (FixFileName(fileName))
            {
                Package package = ScriptPackageHelper.OpenPackage(Filename);

                try
                {
                    if (package == null)
                    {
                        return false;
                    }

                    string name;
                    string description;

                    if (!ScriptPackageHelper.ReadHeader(package, out name, out description))
                    {
                        return false;
                    }

                    Name = name;
                    Description = description;

                    // Blank header fields fall back to the file name without extension and a
                    // formatted default description.
                    if (string.IsNullOrEmpty(Name))
                    {
                        Name = Path.GetFileNameWithoutExtension(Filename);
                    }

                    if (string.IsNullOrEmpty(Description))
                    {
                        Description = string.Format(CultureInfo.InvariantCulture, Resources.StringScriptFromFile, Filename);
                    }

                    var script = ScriptPackageHelper.ReadScript(package);
                    if (string.IsNullOrEmpty(script))
                    {
                        return false;
                    }

                    // Converters upgrade the script format now, so later deserialization only ever
                    // sees the current format.
                    workflowSerialized = scriptSerializer.VersionCompabilityUpdate(script);
                    workflowRoot = null;

                    return true;
                }
                finally
                {
                    // Runs on every path after opening, including the early false returns.
                    if (package != null)
                    {
                        ((IDisposable)package).Dispose();
                    }
                }
            }

            return false;
        }

        public override bool Save(string fileName, bool distributionMode)
        {
            if (FixFileName(fileName))
            {
                // Reading WorkflowRoot may deserialize the text first; setting the mode and then
                // clearing the text forces WorkflowSerialized to regenerate it with that mode.
                // With no activity the stored text is saved as it is and distributionMode has no
                // effect.
                if (WorkflowRoot != null)
                {
                    WorkflowRoot.DistributionMode = distributionMode;
                    workflowSerialized = string.Empty;
                }

                Package package = ScriptPackageHelper.CreatePackage(Filename);

                try
                {
                    bool result = false;
                    if (package != null)
                    {
                        if (ScriptPackageHelper.AddHeader(package, Name, Description))
                        {
                            result = ScriptPackageHelper.AddScript(package, WorkflowSerialized);
                        }

                        // False when the header could not be added, since the script is then not
                        // written at all.
                        return result;
                    }
                }
                finally
                {
                    if (package != null)
                    {
                        ((IDisposable)package).Dispose();
                    }
                }
            }

            return false;
        }

        public override bool Save(string fileName)
        {
            return Save(fileName, false);
        }

        /// <summary>
        /// Each read gives a new reader over the current markup, which the caller owns; the
        /// StringReader is disposed here only if XmlReader.Create throws.
        /// </summary>
        public override XmlReader WorkflowReader
        {
            get
            {
                StringReader reader = null;
                try
                {
                    reader = new StringReader(WorkflowSerialized);
                    return XmlReader.Create(reader);
                }
                catch
                {
                    if (reader != null)
                    {
                        reader.Dispose();
                    }

                    throw;
                }
            }
        }

        public override Activity Workflow
        {
            get
            {
                return WorkflowRoot;
            }
        }

        public override bool DistributionMode
        {
            get
            {
                // Reading this may deserialize the stored markup first.
                return WorkflowRoot.DistributionMode;
            }
        }

        #endregion

        #region Properties

        internal string Filename
        {
            get
            {
                return filename;
            }

            private set
            {
                filename = value;
            }
        }

        private string WorkflowSerialized
        {
            get
            {
                // Text is regenerated only from an existing root and is cached until something
                // clears it.
                if (string.IsNullOrEmpty(workflowSerialized) && workflowRoot != null)
                {
                    workflowSerialized = scriptSerializer.SerializeWorkflow(workflowRoot);
                }

                return workflowSerialized;
            }
        }

        private RootActivityBase WorkflowRoot
        {
            get
            {
                if (workflowRoot == null && !string.IsNullOrEmpty(workflowSerialized))
                {
                    // If the markup's root is not a RootActivityBase, the cast yields null and the
                    // next read tries to deserialize again.
                    workflowRoot = scriptSerializer.DeserializeWorkflow(WorkflowReader) as RootActivityBase;
                }

                return workflowRoot;
            }
        }

        #endregion

        #region Private Members

        /// <summary>
        /// An existing extension is replaced with the default script extension; with no extension,
        /// Path.Combine joins it on as a further path segment. If Path throws an ArgumentException,
        /// for example for invalid characters, the method returns false and Filename keeps its
        /// earlier value.
        /// </summary>
        private bool FixFileName(string fileName)
        {
            bool result = false;
            try
            {
                Filename = Path.HasExtension(fileName) ? Path.ChangeExtension(fileName, Constants.DefaultScriptFileExtension)
                               : Path.Combine(fileName, Constants.DefaultScriptFileExtension);
                result = true;
            }
            catch (ArgumentException exception)
            {
                Tracer.Write(TraceCategory.ServiceControl, TraceEventType.Warning, "Failed to combine paths. {0}", exception.ToString());
            }

            return result;
        }

        #endregion
    }
}
