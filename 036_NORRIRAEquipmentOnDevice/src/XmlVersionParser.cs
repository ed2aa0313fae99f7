/*
 * Reads the services XML file node by node with XmlReader, storing each entry's name, service id,
 * context id, major/minor version and build in pending fields as their elements are met.
 * CheckAddVersion turns the pending values into a ServiceContextVersion once all of them are set,
 * adds it to the result list and resets the fields for the next entry. It runs at each Service
 * start element and after every start element, so an entry completes as soon as its last field
 * arrives. The caught file and path errors are traced, and the list built so far is returned.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Security;
using System.Xml;
using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.OnDevice
{
    /// <summary>
    /// Represents an XML parser that can be used to parse the Available_NORRIRA_Services.XML file
    /// </summary>
    [CLSCompliant(false)] 
    public class XmlVersionParser
    {
        #region Fields

        /// <summary>
        /// Pending values of the entry being read. Int32.MaxValue or UInt16.MaxValue means the
        /// element has not been seen since the last reset, so an id of 65535 in the file cannot be
        /// told apart from an absent one.
        /// </summary>
        private int majorVersion;
        private int minorVersion;
        private int buildVersion;
        private UInt16 contextId;
        private UInt16 serviceId;
        private String name;

        /// <summary>
        /// Collected entries; ParseFile returns this same list instance.
        /// </summary>
        private readonly List<ServiceContextVersion> serviceIdcontextIdVersions;

        #endregion

        #region Constructor

        /// <summary>
        /// Creates a XmlVersionParser that will parse available version to contexts on device.
        /// </summary>
        public XmlVersionParser()
        {
            majorVersion = Int32.MaxValue;
            minorVersion = Int32.MaxValue;
            buildVersion = Int32.MaxValue;
            contextId = UInt16.MaxValue;
            serviceId = UInt16.MaxValue;
            serviceIdcontextIdVersions = new List<ServiceContextVersion>();
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Parses the given file and returns a list of ServiceContextVersion
        /// </summary>
        /// <param name="pathfilename">Path to the XML file to be parsed</param>
        /// <returns>List of ServiceContextVersion parsed from XML file</returns>
        public List<ServiceContextVersion> ParseFile(string pathfilename)
        {
            try
            {
                // XmlReader.Create with a string treats it as a URI, which is why
                // UriFormatException is among the caught errors.
                using (XmlReader reader = XmlReader.Create(pathfilename))
                {
                    // Always reset at start
                    ResetValues();

                    while (reader.Read())
                    {
                        if (reader.IsStartElement())
                        {
                            switch (reader.Name)
                            {
                                case "Service":
                                    // A new Service element tries to emit the previous entry
                                    // before its fields are overwritten by the next one.
                                    CheckAddVersion();
                                    break;
                                case "Context_name":
                                    // Advancing one node moves from the start element onto its
                                    // text node, so reader.Value below holds the element's text.
                                    reader.Read();
                                    name = reader.Value.Trim();
                                    break;
                                case "Build":
                                    reader.Read();
                                    buildVersion = Convert.ToInt32(reader.Value.Trim(), CultureInfo.InvariantCulture);
                                    break;
                                case "Version":
                                    reader.Read();
                                    String versionString = reader.Value.Trim();
                                    // The Version text is read as "major.minor", for example "2.5"
                                    // gives major 2 and minor 5; the build part comes from the
                                    // separate Build element.
                                    String[] split = versionString.Split('.');

                                    majorVersion = Convert.ToInt32(split[0], CultureInfo.InvariantCulture);
                                    minorVersion = Convert.ToInt32(split[1], CultureInfo.InvariantCulture);
                                    break;
                                case "Context_id":
                                    reader.Read();
                                    contextId = Convert.ToUInt16(reader.Value.Trim(), CultureInfo.InvariantCulture);
                                    break;
                                case "Service_id":
                                    reader.Read();
                                    serviceId = Convert.ToUInt16(reader.Value.Trim(), CultureInfo.InvariantCulture);
                                    break;
                                // Unknown elements are also stepped past by one node.
                                default:
                                    reader.Read();
                                    break;
                            }

                            // Checking after every element makes completion independent of the
                            // order of the child elements within a service.
                            CheckAddVersion();
                        }
                    }
                }
            }
            catch (ArgumentNullException ex)
            {
                Tracer.Write(TraceCategory.NORRIRAEquipment, TraceEventType.Error, "Path to XML file is null: {0}.", ex.Message);
            }
            catch (SecurityException ex)
            {
                Tracer.Write(TraceCategory.NORRIRAEquipment, TraceEventType.Error, "User does not have right to access the XML file: {0}.", ex.Message);
            }
            catch (FileNotFoundException ex)
            {
                Tracer.Write(TraceCategory.NORRIRAEquipment, TraceEventType.Error, "Specified XML file could not be found: {0}.", ex.Message);
            }
            catch (UriFormatException ex)
            {
                Tracer.Write(TraceCategory.NORRIRAEquipment, TraceEventType.Error, "Path to XML file is not in the correct format: {0}.", ex.Message);
            }
            catch (DirectoryNotFoundException ex)
            {
                Tracer.Write(TraceCategory.NORRIRAEquipment, TraceEventType.Error, "Specified waypoint directory could not be found: {0}.", ex.Message);
            }

            // After a caught error the list holds only the entries completed before it, possibly
            // none.
            return serviceIdcontextIdVersions;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Checks if a version should be added to the collection and adds it if conditions are met.
        /// </summary>
        private void CheckAddVersion()
        {
            // An entry is emitted only when all three version parts, both ids and a non-empty name
            // are present; ResetValues empties the name so it counts as missing.
            if(majorVersion != Int32.MaxValue && minorVersion != Int32.MaxValue && buildVersion != Int32.MaxValue)
            {
                if (contextId != UInt16.MaxValue && serviceId != UInt16.MaxValue && !String.IsNullOrEmpty(name))
                {
                    try
                    {
                        // The Version constructor throws ArgumentOutOfRangeException for a
                        // negative part, for example from the text "-1.0".
                        ServiceContextVersion serviceContextVersion = new ServiceContextVersion(name, serviceId, contextId,
                                                                                                new Version(majorVersion,
                                                                                                            minorVersion,
                                                                                                            buildVersion));
                        serviceIdcontextIdVersions.Add(serviceContextVersion);
                    }
                    catch (ArgumentOutOfRangeException ex)
                    {
                        Tracer.Write(TraceCategory.NORRIRAEquipment, TraceEventType.Error, "Invalid version parsed from Available_NORRIRA_Services.XML: {0}.", ex.Message);   
                    }

                    Tracer.Write(TraceCategory.NORRIRAEquipment, TraceEventType.Verbose, "Contextdefintion not complete during parsing of Available_NORRIRA_Services.xml: ServiceId : {0}, context Id : {1} = Version: {2}.{3}.{4}.", serviceId, contextId, majorVersion, minorVersion, buildVersion);

                    // The reset runs whether or not the add succeeded, so a rejected entry is
                    // dropped instead of being retried on every later element.
                    ResetValues();
                }
            }
        }

        /// <summary>
        /// Resets all values
        /// </summary>
        private void ResetValues()
        {
            // Same sentinels as the constructor, plus an emptied name; ParseFile calls this first
            // so a half-read entry from an earlier call is not carried over.
            majorVersion = Int32.MaxValue;
            minorVersion = Int32.MaxValue;
            buildVersion = Int32.MaxValue;
            contextId = UInt16.MaxValue;
            serviceId = UInt16.MaxValue;
            name = String.Empty;
        }

        #endregion
    }
}
