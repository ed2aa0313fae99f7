// Stand-in for Unity 2.x/3.x (Microsoft.Practices.Unity.Configuration): reads the <unity> section of a configuration file
// (aliases, namespaces, assemblies, containers with their type registrations, lifetimes and instances) and registers it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace Microsoft.Practices.Unity.Configuration
{
    /// <summary>
    /// The <c>unity</c> configuration section.
    /// </summary>
    public class UnityConfigurationSection : ConfigurationSection
    {
        public const string SectionName = "unity";

        private static readonly Dictionary<string, Type> DefaultAliases = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase)
        {
            { "object", typeof(object) }, { "string", typeof(string) }, { "bool", typeof(bool) }, { "int", typeof(int) },
            { "long", typeof(long) }, { "double", typeof(double) }, { "datetime", typeof(DateTime) }, { "timespan", typeof(TimeSpan) },
            { "singleton", typeof(ContainerControlledLifetimeManager) }, { "external", typeof(ExternallyControlledLifetimeManager) },
            { "transient", typeof(global::Unity.Lifetime.TransientLifetimeManager) }, { "perthread", typeof(global::Unity.Lifetime.PerThreadLifetimeManager) },
            { "hierarchical", typeof(global::Unity.Lifetime.HierarchicalLifetimeManager) }, { "perresolve", typeof(global::Unity.Lifetime.PerResolveLifetimeManager) },
        };

        private XElement section = new XElement(SectionName);

        protected override void DeserializeSection(XmlReader reader)
        {
            section = XElement.Load(reader);
        }

        /// <summary>
        /// Applies the unnamed container's configuration to <paramref name="container"/>.
        /// </summary>
        public IUnityContainer Configure(IUnityContainer container)
        {
            return Configure(container, string.Empty);
        }

        /// <summary>
        /// Applies the configuration of the container named <paramref name="configuredContainerName"/> to <paramref name="container"/>.
        /// </summary>
        public IUnityContainer Configure(IUnityContainer container, string configuredContainerName)
        {
            string wanted = configuredContainerName ?? string.Empty;
            XElement containerElement = Children(section, "container").FirstOrDefault(c => ((string)c.Attribute("name") ?? string.Empty) == wanted);
            if (containerElement == null)
                throw new ArgumentException(string.Format("The container named \"{0}\" is not defined in this configuration section.", wanted), "configuredContainerName");

            foreach (XElement element in containerElement.Elements())
            {
                switch (element.Name.LocalName)
                {
                    case "register":
                        Type from = ResolveType((string)element.Attribute("type"));
                        string mapTo = (string)element.Attribute("mapTo");
                        Type to = string.IsNullOrEmpty(mapTo) ? from : ResolveType(mapTo);
                        container.RegisterType(from, to, (string)element.Attribute("name"), CreateLifetimeManager(Children(element, "lifetime").FirstOrDefault()));
                        break;

                    case "instance":
                        Type instanceType = ResolveType((string)element.Attribute("type") ?? "string");
                        object value = TypeDescriptor.GetConverter(instanceType).ConvertFromInvariantString((string)element.Attribute("value"));
                        container.RegisterInstance(instanceType, (string)element.Attribute("name"), value, new ContainerControlledLifetimeManager());
                        break;
                }
            }

            return container;
        }

        private global::Unity.Lifetime.LifetimeManager CreateLifetimeManager(XElement lifetime)
        {
            if (lifetime == null)
                return null;

            return (global::Unity.Lifetime.LifetimeManager)Activator.CreateInstance(ResolveType((string)lifetime.Attribute("type")));
        }

        private static IEnumerable<XElement> Children(XElement parent, string localName)
        {
            return parent.Elements().Where(e => e.Name.LocalName == localName);
        }

        /// <summary>
        /// Finds a type by alias, by its (assembly-qualified) name, or by its name in the configured namespaces and assemblies.
        /// </summary>
        private Type ResolveType(string typeName)
        {
            if (string.IsNullOrEmpty(typeName))
                throw new ConfigurationErrorsException("A type name is missing in the unity configuration section.");

            XElement alias = Children(section, "alias").FirstOrDefault(a => (string)a.Attribute("alias") == typeName);
            if (alias != null)
                return ResolveType((string)alias.Attribute("type"));

            Type type;
            if (DefaultAliases.TryGetValue(typeName, out type))
                return type;

            type = Type.GetType(typeName, false);
            if (type != null)
                return type;

            IEnumerable<string> namespaces = new[] { string.Empty }.Concat(Children(section, "namespace").Select(n => (string)n.Attribute("name") + "."));
            IEnumerable<string> assemblies = Children(section, "assembly").Select(a => (string)a.Attribute("name"));
            foreach (string ns in namespaces)
            {
                foreach (string assembly in assemblies)
                {
                    type = Type.GetType(ns + typeName + ", " + assembly, false);
                    if (type != null)
                        return type;
                }

                type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(ns + typeName, false)).FirstOrDefault(t => t != null);
                if (type != null)
                    return type;
            }

            throw new ConfigurationErrorsException(string.Format("The type name or alias {0} could not be resolved.", typeName));
        }
    }
}
