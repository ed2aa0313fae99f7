/*
 * Rewrites a XAML workflow document in place so that each TimedActivity or WaitActivity with a
 * nested settings property element instead holds its settings as attributes. ConvertScript walks
 * the activities from GetActivities and finds each settings element with GetSelectedSet.
 * TryGetProperties then reads a settings name and an attribute map from it. The compatibility
 * object turns these into parameters, and the serializer turns the parameters into a string. When
 * any step fails, that activity is left untouched and the loop moves on.
 */
namespace NORRIRA.ServiceControl.Script.Converters
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using System.Xml.XPath;

    internal class SettingsConverter : IScriptConverter
    {
        private readonly ServiceModel.SettingsModel.IServiceSettingsSetSerialization serializer;
        private readonly ServiceModel.SettingsModel.IServiceSettingsCompatibility compatibility;

        public SettingsConverter(
            ServiceModel.SettingsModel.IServiceSettingsSetSerialization serializer,
            ServiceModel.SettingsModel.IServiceSettingsCompatibility compatibility)
        {
            this.serializer = serializer;
            this.compatibility = compatibility;
        }

        public XmlDocument ConvertScript(XmlDocument source)
        {
            var navigator = source.CreateNavigator();

            foreach (XPathNavigator activity in GetActivities(navigator))
            {
                var setting = GetSelectedSet(activity);

                string settingsName;
                Dictionary<string, string> properties;

                // A missing settings element, or one with no child element, skips the activity,
                // and no attributes are added.
                if (setting == null || !TryGetProperties(setting, out settingsName, out properties))
                {
                    continue;
                }

                var parameters = this.compatibility.ToParameters(settingsName, properties);

                // A null parameters object also skips the activity, leaving its settings element
                // in place.
                if (parameters == null)
                {
                    continue;
                }

                string json;

                if (!this.serializer.TrySerialize(parameters, out json))
                {
                    continue;
                }

                // The settings element is removed only after serialization succeeds, so an
                // activity that fails any step keeps its settings. It is replaced by
                // SettingsSelectedMethod set to UseSpecified and SpecifiedSettings holding the
                // serialized string.
                setting.DeleteSelf();
                activity.CreateAttribute(string.Empty, "SettingsSelectedMethod", string.Empty, "UseSpecified");
                activity.CreateAttribute(string.Empty, "SpecifiedSettings", string.Empty, string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}", json));

            }

            // The same XmlDocument that was passed in is returned, already modified.
            return source;
        }

        /// <summary>
        /// Selects TimedActivity and WaitActivity elements at any depth, but only those in the XAML
        /// 2006 namespace bound to the ns prefix.
        /// </summary>
        private static XPathNodeIterator GetActivities(XPathNavigator navigator)
        {
            var namespaceManager = new XmlNamespaceManager(navigator.NameTable);
            namespaceManager.AddNamespace("ns", "http://schemas.microsoft.com/winfx/2006/xaml");

            var expression = navigator.Compile("//ns:TimedActivity | //ns:WaitActivity");
            expression.SetContext(namespaceManager);

            return navigator.Select(expression);
        }

        private static XPathNavigator GetSelectedSet(XPathNavigator navigator)
        {
            var namespaceManager = new XmlNamespaceManager(navigator.NameTable);
            namespaceManager.AddNamespace("ns", "http://schemas.microsoft.com/winfx/2006/xaml");

            // Looks for a direct child property element named after the activity, e.g.
            // TimedActivity.Settings under a TimedActivity; SelectSingleNode returns null when
            // none exists.
            var expression = navigator.Compile(string.Format(System.Globalization.CultureInfo.InvariantCulture, "./ns:{0}.Settings", navigator.LocalName, "SettingsSelectedMethod"));
            expression.SetContext(namespaceManager);

            return navigator.SelectSingleNode(expression);
        }

        private static bool TryGetProperties(XPathNavigator navigator, out string settingsName, out Dictionary<string, string> properties)
        {
            // The out values are set first, so a false result still leaves an empty name and an
            // empty dictionary.
            settingsName = string.Empty;
            properties = new Dictionary<string, string>();

            var children = navigator.SelectChildren(XPathNodeType.Element);

            // Only the first child element is read and any later ones are ignored; no child
            // element at all returns false.
            if (!children.MoveNext())
            {
                return false;
            }

            var child = children.Current;

            // Strips the clr-namespace prefix and the NORRIRA.ServiceControl assembly suffix from
            // the child's namespace URI. For example,
            // clr-namespace:A.B;assembly=NORRIRA.ServiceControl with local name C gives A.B::C.
            settingsName = string.Format(
                System.Globalization.CultureInfo.InvariantCulture,
                "{0}::{1}",
                child.NamespaceURI.Replace("clr-namespace:", string.Empty).Replace(";assembly=NORRIRA.ServiceControl", string.Empty),
                child.LocalName);

            var namespaceManager = new XmlNamespaceManager(navigator.NameTable);
            namespaceManager.AddNamespace("ns", "http://schemas.microsoft.com/winfx/2006/xaml");

            // Attributes of a TemporalRelationElementSettings child of the first element supply
            // the first part of the property map.
            var firstSettingsExpression = child.Compile("./ns:TemporalRelationElementSettings/@*");
            firstSettingsExpression.SetContext(namespaceManager);

            var firstSettings = child.Select(firstSettingsExpression).Cast<XPathNavigator>();

            var secondSettingsExpression = child.Compile("./ns:{0}{1}.Settings/@*");
            secondSettingsExpression.SetContext(namespaceManager);

            var secondSettings = child.Select(secondSettingsExpression).Cast<XPathNavigator>();

            // Attribute local names become the keys and their InnerXml the values; ToDictionary
            // throws ArgumentException if a local name occurs twice across both selections.
            properties = firstSettings.Concat(secondSettings).ToDictionary(item => item.LocalName, item => item.InnerXml);

            return true;
        }
    }
}
