/*
 * Converts workflow activity trees to and from workflow markup text. Both directions build a
 * ServiceContainer with a TypeProvider filled from a process-wide, lazily built assembly list, and
 * register a provider that supplies a custom serializer for ServiceActivity objects. Deserializing
 * a string first passes the XML through each configured converter in turn, then gathers every
 * serialization error and throws one validation exception if there were any. The first constructor
 * call that gets an ActivityManager records its root activity's assembly in static state, which
 * counts only if that happens before the assembly list is first built.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Threading;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Xml;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.ServiceControl;
using NORRIRA.ServiceModel.SettingsModel;

namespace NORRIRA.ServiceControl.Script
{
    using System.ComponentModel.Design;
    using System.ComponentModel.Design.Serialization;
    using System.Globalization;

    using NORRIRA.ServiceControl.Properties;

    internal class ScriptSerializer : IScriptSerializer
    {
        /// <summary>
        /// Shared by all instances; set at most once, by the first constructor that receives a
        /// non-null activity manager, and read only when the assembly list is built.
        /// </summary>
        private static Assembly activitiesAssembly;

        /// <summary>
        /// Built once per process on the first GetTypeProvider call; the Lazy object itself also
        /// serves as the constructor's lock.
        /// </summary>
        private static readonly Lazy<List<Assembly>> Assemblies;

        private readonly IScriptConverter[] converters;

        private readonly ServiceActivitySerializationProvider serializationProvider;

        public ScriptSerializer(ActivityManager activityManager, IServiceSettingsSetSerialization settingsSerializer, params IScriptConverter[] converters)
        {
            this.converters = converters;
            serializationProvider = new ServiceActivitySerializationProvider(settingsSerializer);

            // Locking on the Lazy wrapper does not build the list; it only serializes the
            // check-and-set below. An assembly recorded after the list already exists is not added
            // to it.
            lock (Assemblies)
            {
                if (activitiesAssembly == null && activityManager != null)
                {
                    activitiesAssembly = activityManager.RootActivity.GetType().Assembly;
                }
            }
        }

        public string SerializeWorkflow(Activity workflow)
        {
            var serializer = new WorkflowMarkupSerializer();
            var builder = new StringBuilder();

            using (var serviceContainer = new ServiceContainer())
            {
                // A fresh type provider per call, loaded with the shared assemblies, lets type
                // names in the markup resolve to CLR types.
                ITypeProvider loader = GetTypeProvider(serviceContainer);
                serviceContainer.AddService(typeof(ITypeProvider), loader);
                var manager = new DesignerSerializationManager(serviceContainer);
                ((System.ComponentModel.Design.Serialization.IDesignerSerializationManager)manager).AddSerializationProvider(serializationProvider);
                // The manager needs an open session while the serializer runs; disposing it ends
                // the session after writing.
                using (manager.CreateSession())
                {
                    // The writer is disposed before the builder is read, so all buffered output
                    // has been flushed into it.
                    using (var writer = XmlWriter.Create(builder))
                    {
                        serializer.Serialize(manager, writer, workflow);
                    }

                }

            }

            return builder.ToString();
        }

        public Activity DeserializeWorkflow(string flow)
        {
            // Converters rewrite the raw XML before parsing, so scripts in older formats are
            // upgraded before the markup serializer sees them.
            var adjustedFlow = VersionCompabilityUpdate(flow);
            using (var reader = XmlReader.Create(new StringReader(adjustedFlow)))
            {
                return DeserializeWorkflow(reader);
            }
        }

        public Activity DeserializeWorkflow(XmlReader reader)
        {
            var serializer = new WorkflowMarkupSerializer();

            using (var serviceContainer = new ServiceContainer())
            {
                var loader = GetTypeProvider(serviceContainer);

                var errors = new ValidationErrorCollection();
                Activity result = null;

                serviceContainer.AddService(typeof(ITypeProvider), loader);
                var manager = new DesignerSerializationManager(serviceContainer);
                ((System.ComponentModel.Design.Serialization.IDesignerSerializationManager)manager).AddSerializationProvider(serializationProvider);

                try
                {
                    using (manager.CreateSession())
                    {
                        var serializationManager = new WorkflowMarkupSerializationManager(manager);
                        result = serializer.Deserialize(serializationManager, reader) as Activity;

                        // Errors the manager recorded during the session are not thrown by it;
                        // they are copied here, using a markup exception's message where there is
                        // one and the error's ToString otherwise.
                        foreach (var error in manager.Errors)
                        {
                            var xmlEx = error as WorkflowMarkupSerializationException;
                            errors.Add(xmlEx != null ? new ValidationError(xmlEx.Message, ValidationErrorCodes.WorkflowDocumentInvalid)
                                           : new ValidationError(error.ToString(), ValidationErrorCodes.WorkflowDocumentInvalid));
                        }
                    }
                }
                catch (Exception exception)
                {
                    // Any exception thrown while deserializing becomes a validation error too, so
                    // callers only ever receive the single validation exception below.
                    errors.Add(new ValidationError(exception.Message, ValidationErrorCodes.WorkflowDocumentInvalid));
                }

                // Any error discards a partly built result; the whole collection is thrown
                // together.
                if (errors.HasErrors)
                {
                    throw new WorkflowValidationFailedException(Resources.WorkflowNotValid, new ValidationErrorCollection(errors));
                }

                // Can be null without errors when the markup's root object is not an Activity,
                // because the cast above uses as.
                return result;
            }
        }

        /// <summary>
        /// Builds the shared assembly list on the first call; each call returns a new TypeProvider
        /// bound to the given service provider.
        /// </summary>
        public ITypeProvider GetTypeProvider(IServiceProvider serviceProvider)
        {
            var loader = new TypeProvider(serviceProvider);

            foreach (var a in Assemblies.Value)
            {
                loader.AddAssembly(a);
            }

            return loader;
        }

        /// <summary>
        /// Parses the text, hands the document to each converter in constructor order (each gets
        /// the previous one's output), then writes it back to a string. With no converters the XML
        /// is only re-serialized; malformed input throws from LoadXml.
        /// </summary>
        public string VersionCompabilityUpdate(string flow)
        {
            var xmlDocument = new XmlDocument();
            // With no resolver, external DTDs and entities are not fetched while loading.
            xmlDocument.XmlResolver = null;
            xmlDocument.LoadXml(flow);
            foreach (var converter in converters)
            {
                xmlDocument = converter.ConvertScript(xmlDocument);
            }

            using (var writer = new StringWriter(CultureInfo.InvariantCulture))
            {
                xmlDocument.Save(writer);
                return writer.ToString();
            }
        }

        /// <summary>
        /// Collects this assembly, the recorded activities assembly, every assembly loaded in the
        /// app domain and each one's direct references, following references only one level deep.
        /// </summary>
        private static List<Assembly> OnLoadAssemblies()
        {
            var list = new List<Assembly> { Assembly.GetExecutingAssembly() };

            if (activitiesAssembly != null)
            {
                list.Add(activitiesAssembly);
            }

            var assemblies = AppDomain.CurrentDomain.GetAssemblies();
            foreach (var assembly in assemblies)
            {
                list.Add(assembly);
                var assemblyNames = assembly.GetReferencedAssemblies();
                foreach (var assemblyName in assemblyNames)
                {
                    try
                    {
                        // Loading can pull referenced assemblies into the domain; failures of the
                        // four caught kinds are traced and skipped, while any other exception
                        // escapes and fails the lazy initialization.
                        var referenceAssembly = Assembly.Load(assemblyName);
                        list.Add(referenceAssembly);
                    }
                    catch (ArgumentNullException ex)
                    {
                        Tracer.Write(TraceCategory.ServiceControl, TraceEventType.Error, "Failed to load assembly {0}. {1}", assemblyName.FullName, ex.ToString());
                    }
                    catch (FileNotFoundException ex)
                    {
                        Tracer.Write(TraceCategory.ServiceControl, TraceEventType.Error, "Failed to load assembly {0}. {1}", assemblyName.FullName, ex.ToString());
                    }
                    catch (FileLoadException ex)
                    {
                        Tracer.Write(TraceCategory.ServiceControl, TraceEventType.Error, "Failed to load assembly {0}. {1}", assemblyName.FullName, ex.ToString());
                    }
                    catch (BadImageFormatException ex)
                    {
                        Tracer.Write(TraceCategory.ServiceControl, TraceEventType.Error, "Failed to load assembly {0}. {1}", assemblyName.FullName, ex.ToString());
                    }
                }
            }

            // Duplicates are common because many assemblies are both loaded and referenced.
            return list.Distinct().ToList();
        }

        static ScriptSerializer()
        {
            // ExecutionAndPublication runs the loader only once, even when several threads make
            // the first request together.
            Assemblies = new Lazy<List<Assembly>>(OnLoadAssemblies, LazyThreadSafetyMode.ExecutionAndPublication);
        }
    }
}
