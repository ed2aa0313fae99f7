using System;
using System.Collections.Generic;
using System.Linq;

using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.DeviceManager.DeviceDetection;
using NORRIRA.Equipment.DeviceManager.UEDescription;
using NORRIRA.Equipment.DeviceManager.Settings;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.DeviceManager
{
    internal class DeviceDetector
    {
        /// <summary>
        /// Represents a paired match between an product defined in device description and device
        /// detected on the host system.
        /// </summary>
        public struct PotentialMatchingPair
        {
            /// <summary>
            /// The device node detected on the host system.
            /// </summary>
            public DeviceNode DeviceNode;

            /// <summary>
            /// The product description within a product family defined in the device manager
            /// configuration.
            /// </summary>
            public Product Product;
        }

        /// <summary>
        /// Represents a paired match between a device group in device manager configuration and a
        /// device node detected on the host system.
        /// </summary>
        public struct PotentialMatchingGroupPair
        {
            /// <summary>
            /// The device node detected on host system.
            /// </summary>
            public DeviceNode DeviceNode;

            /// <summary>
            /// The device goup in device manager configuration.
            /// </summary>
            public DeviceGroup DeviceGroup;
        }

        /// <summary>
        /// Performs a diff and merge between knownDevices and extentDevices.
        /// </summary>
        /// <param name="knownDevices">
        /// All the known devices defined in a configuration.
        /// </param>
        /// <param name="knownDeviceGroups">
        /// All the known device groups defined in a configuration.
        /// </param>
        /// <param name="existingDevices">
        /// A list of device in the host system device tree.
        /// </param>
        /// <returns>
        /// A list of detected devices.
        /// </returns>
        public static List<DeviceInformation> Detect(
                List<Vendor> knownDevices,
                IEnumerable<DeviceGroup> knownDeviceGroups,
                IEnumerable<PortGroup> knownPortGroups,
                List<DeviceNode> existingDevices)
        {
            List<DeviceNode> validExistingNodes = existingDevices.Where(existing => existing.IsValid).ToList();

            AssociateLocationPaths(ref validExistingNodes);

            // Process all the discrete devices defined in the DM configuration.
            List<DeviceInformation> devices = DetectDevices(
                knownDevices,
                validExistingNodes);

            // Next, run through a set of device group definitions.

            List<DeviceInformation> deviceGroups = DetectDeviceGroups(
                    knownDeviceGroups,
                    validExistingNodes);

            devices.AddRange(deviceGroups);

            // Merge all the results together.

            List<DeviceNode> existingPorts = FindExistingPorts(validExistingNodes).ToList();

            List<DeviceInformation> portGroups = DetectPortGroups(
                    knownPortGroups,
                    knownDevices,
                    knownDeviceGroups,
                    existingPorts);

            devices.AddRange(portGroups);

            List<DeviceInformation> ports = DetectPorts(
                knownDevices,
                knownDeviceGroups,
                existingPorts,
                portGroups);

            devices.AddRange(ports);

            return devices;
        }

        /// <summary>
        /// Detects devices on a host system..
        /// </summary>
        /// <param name="knownDevices">
        /// All known device categories defined in a Device Manager configuration.
        /// </param>
        /// <param name="existingDevices">
        /// Exntended device information from peripheral and motherboard buses from
        /// a host system..
        /// </param>
        /// <returns>
        /// A list of matched devices on the host system.
        /// </returns>
        public static List<DeviceInformation> DetectDevices(
                List<Vendor> knownDevices,
                List<DeviceNode> existingDevices)
        {
            IEnumerable<PotentialMatchingPair> potentialMatchs = FindNodes(knownDevices, existingDevices);

            List<DeviceInformation> result;

            if ( potentialMatchs.Any(item => item.Product.Paired) )
            {
                result = new List<DeviceInformation>();

                IEnumerable<PotentialMatchingPair> pairedMatches = potentialMatchs.Where(
                        item => item.Product.Paired);

                IEnumerable<PotentialMatchingPair> matches = potentialMatchs.Where(
                        item => !item.Product.Paired);

                result.AddRange(MergeNodes(MatchNodes(pairedMatches)));

                result.AddRange(MatchNodes(matches));
            }
            else
            {
                result = MatchNodes(potentialMatchs);
            }

            return result;
        }

        /// <summary>
        /// Detects device groups on a host system.
        /// </summary>
        /// <param name="knownDeviceGroups">
        /// All known device group categories defined in a Device Manager configuration.
        /// </param>
        /// <param name="existingDevices">
        /// Exntended device information from peripheral and motherboard buses from
        /// a host system.
        /// </param>
        /// <returns>
        /// A list of matched device groups on the host system.
        /// </returns>
        public static List<DeviceInformation> DetectDeviceGroups(
                IEnumerable<DeviceGroup> knownDeviceGroups,
                List<DeviceNode> existingDevices)
        {
            IEnumerable<DeviceDetector.PotentialMatchingGroupPair>
                    potentialMatchingGroupPairs = FindDeviceGroupNodes(
                        knownDeviceGroups,
                        existingDevices);

            return MatchDeviceGroupNodes(potentialMatchingGroupPairs);
        }

        public static List<DeviceInformation> DetectPortGroups(
                IEnumerable<PortGroup> knownGroups,
                IEnumerable<Vendor> knownDevices,
                IEnumerable<DeviceGroup> knownDeviceGroups,
                List<DeviceNode> existingPorts)
        {
            IEnumerable<DeviceNode> ports = FindAvailablePorts(
                    existingPorts,
                    GetAllocatedPorts(
                            existingPorts,
                            knownDevices,
                            knownDeviceGroups,
                            new List<DeviceInformation>()));

            var knownMatchingGroups = knownGroups.Select(
                    known => new
                                 {
                                     known,
                                     portChannels = DeviceDetector.MatchPorts(
                                             known.Ports,
                                             ports)
                                 });

            var matchedGroups = knownMatchingGroups.Where(
                    d => d.portChannels.Count == d.known.Ports.Count);

            List<DeviceInformation> deviceInformation = matchedGroups.Select(
                    d => new DeviceInformation
                             {
                                 Channels = d.portChannels,
                                 DeviceId = d.portChannels.First().InstanceId,
                                 Family = d.known.Family,
                                 Vendor = d.known.GroupName,
                                 Product = d.known.GroupName,
                             }).ToList();

            foreach ( DeviceInformation x in deviceInformation )
            {
                Tracer.Write(
                        TraceCategory.DeviceManager,
                        TraceEventType.Information,
                        "   Found port group = {0}",
                        x.Vendor);
            }

            Tracer.WriteIf(
                    deviceInformation.Count == 0,
                    TraceCategory.DeviceManager,
                    TraceEventType.Information,
                    "No changes detected");

            return deviceInformation;
        }

        /// <summary>
        /// Detects ports on a host system.
        /// </summary>
        /// <param name="knownDevices">
        /// All known device categories defined in a Device Manager configuration.
        /// </param>
        /// <param name="knownDeviceGroups">
        /// All known device group categories defined in a Device Manager configuration.
        /// </param>
        /// <param name="existingPorts">
        /// All existing ports on the host system.
        /// </param>
        /// <param name="matchedPortGroups">
        /// Matched port groups.
        /// </param>
        /// <returns>
        /// A list of matched ports detection on the host system.
        /// </returns>
        public static List<DeviceInformation> DetectPorts(
                IEnumerable<Vendor> knownDevices,
                IEnumerable<DeviceGroup> knownDeviceGroups,
                IEnumerable<DeviceNode> existingPorts,
                List<DeviceInformation> matchedPortGroups)
        {
            IEnumerable<DeviceNode> ports = FindAvailablePorts(
                    existingPorts,
                    GetAllocatedPorts(
                            existingPorts,
                            knownDevices,
                            knownDeviceGroups,
                            matchedPortGroups));

            List<DeviceInformation> deviceInformation = ports.Select(
                     port => new DeviceInformation
                 {
                     DeviceId = port.DeviceId,
                     ParentDeviceId = port.Parent != null ? port.Parent.DeviceId : string.Empty,
                     Channels = new List<DeviceChannelInformation>
                     {
                         new DeviceChannelInformation
                         {
                             InstanceId = port.DeviceId,
                             Description = port.DeviceDescription,
                             DeviceClass = port.DeviceClass,
                             ParentDeviceIdentity = port.Parent.DeviceId,
                             PortName = new PortName(port.PortName)
                         }
                     }
                 }).ToList();

            foreach ( DeviceInformation x in deviceInformation )
            {
                Tracer.Write(
                        TraceCategory.DeviceManager,
                        TraceEventType.Information,
                        "   {0}",
                        x.DeviceId);
            }

            Tracer.WriteIf(
                    deviceInformation.Count == 0,
                    TraceCategory.DeviceManager,
                    TraceEventType.Information,
                    "No changes detected");

            return deviceInformation;
        }

        /// <summary>
        /// Finds nodes that potentially represent a known device defined in a DM configuration.
        /// </summary>
        /// <param name="knownDevices">
        /// All known device categories defined in a Device Manager configuration.
        /// </param>
        /// <param name="existingDevices">
        /// All the currently exiting devices on the host system.
        /// </param>
        /// <returns>
        /// Lists all device nodes on a host system that matching known device nodes defined
        /// in configuration.
        /// </returns>
        public static IEnumerable<PotentialMatchingPair> FindNodes(
            IEnumerable<Vendor> knownDevices,
            List<DeviceNode> existingDevices)
        {
            // Merge and flatten known products to allow simple iteration.
            var products = knownDevices.SelectMany(known => known.Products, (vendor, prod) => prod);

            IEnumerable<PotentialMatchingPair>
                potentialMatchs = existingDevices.SelectMany(
                   existing => products, (existing, known) => new { existing, known }).Where(
                      d =>
                      {
                          if ( !d.existing.DeviceId.StartsWith( d.known.DeviceInstanceId, StringComparison.OrdinalIgnoreCase ) )
                          {
                              return false;
                          }

                          if ( d.existing.Children.Count > 0 )
                          {
                              return true;
                          }

                          if ( ( !String.IsNullOrEmpty( d.known.Devices[0].HardwareId ) &&
                                 !d.existing.HardwareId.Contains( d.known.Devices[0].HardwareId ) ) ||
                               ( d.existing.DeviceClass != d.known.Devices[0].SetupClass ) )
                          {
                              return false;
                          }

                          return d.existing.DeviceDescription.StartsWith( d.known.Devices[0].Description, StringComparison.OrdinalIgnoreCase );
                      }).Select(d => new PotentialMatchingPair
                      {
                          DeviceNode = d.existing,
                          Product = d.known
                      } );

            foreach ( PotentialMatchingPair x in potentialMatchs )
            {
                Tracer.Write(
                        TraceCategory.DeviceManager,
                        TraceEventType.Information,
                        "   Found matching device instance {0} = [{1}] for product {2}[{3}]",
                        x.DeviceNode.DeviceId,
                        x.DeviceNode.DeviceDescription,
                        x.Product.DeviceInstanceId,
                        x.Product.Name);
            }

            Tracer.WriteIf(
                    !potentialMatchs.Any(),
                    TraceCategory.DeviceManager,
                    TraceEventType.Information,
                    "No changes detected");

            return potentialMatchs;
        }

        public static IEnumerable<PotentialMatchingGroupPair> FindDeviceGroupNodes(
                IEnumerable<DeviceGroup> knownDeviceGroups,
                List<DeviceNode> existingDevices)
        {
            IEnumerable<PotentialMatchingGroupPair> potentialMatchs = existingDevices.SelectMany(
                    existing => knownDeviceGroups, (existing, known) => new { existing, known }).Where(
                            d =>
                            {
                                if ( !d.existing.DeviceDescription.Equals( d.known.Name, StringComparison.OrdinalIgnoreCase ) )
                                {
                                    return false;
                                }

                                if ( d.existing.Children.Count > 0 )
                                {
                                    return true;
                                }

                                return ( string.IsNullOrEmpty( d.known.Devices[0].HardwareId ) || d.existing.HardwareId.Contains( d.known.Devices[0].HardwareId ) ) &&
                                     ( d.existing.DeviceClass == d.known.Devices[0].SetupClass ) &&
                                     d.existing.DeviceDescription.StartsWith( d.known.Devices[0].Description, StringComparison.OrdinalIgnoreCase );
                            }).Select(
                                    d => new PotentialMatchingGroupPair
                                    {
                                        DeviceNode = d.existing,
                                        DeviceGroup = d.known
                                    });

            foreach ( PotentialMatchingGroupPair x in potentialMatchs )
            {
                Tracer.Write(
                        TraceCategory.DeviceManager,
                        TraceEventType.Information,
                        "   Found matching device group instance {0} = [{1}] for product {2}",
                        x.DeviceNode.DeviceId,
                        x.DeviceNode.DeviceDescription,
                        x.DeviceGroup.Name);
            }

            Tracer.WriteIf(
                    !potentialMatchs.Any(),
                    TraceCategory.DeviceManager,
                    TraceEventType.Information,
                    "No changes detected");

            return potentialMatchs;
        }

        public static List<DeviceInformation> MatchNodes(IEnumerable<PotentialMatchingPair> matches)
        {
            List<DeviceInformation> matchedNodes = new List<DeviceInformation>();

            foreach ( PotentialMatchingPair pair in matches )
            {
                if ( pair.Product.HasSharedParent )
                {
                    List<DeviceChannelInformation> channels = GetChannels(
                        pair.Product,
                        pair.DeviceNode);

                    if ( channels.Count > 0 )
                    {
                        /*
                         * Using a shared parent requires all devices to use the parent prefix.
                         */

                        List<string> devInstanceIds = new List<string>();
                        foreach ( DeviceChannelInformation channel in channels )
                        {
                            int lastIdx = channel.InstanceId.LastIndexOf("&", StringComparison.Ordinal);
                            int idx = channel.InstanceId.Length;

                            if ( pair.Product.GroupChannels )
                            {
                                idx = channel.InstanceId.LastIndexOf("\\", StringComparison.Ordinal);
                            }

                            string devId = channel.InstanceId.Substring(lastIdx + 1, idx - lastIdx - 1);
                            devInstanceIds.Add(devId);
                        }

                        List<string> distinctInstanceIds = devInstanceIds.Distinct().ToList();

                        foreach ( string individualDeviceId in distinctInstanceIds )
                        {
                            List<DeviceChannelInformation> conCat = channels.Where(
                                    channel =>
                                    channel.InstanceId.Contains(individualDeviceId)).ToList();

                            matchedNodes.Add(
                                    new DeviceInformation
                                    {
                                        Channels = conCat,
                                        DeviceId =
                                            ( conCat[0] != null &&
                                              !string.IsNullOrEmpty(conCat[0].InstanceId)
                                                  ? conCat[0].InstanceId
                                                  : pair.DeviceNode.DeviceId ),
                                        Product = pair.Product.Name,
                                        ProductId = pair.Product.ProductId,
                                        Vendor = pair.Product.VendorName,
                                        VendorId = pair.Product.VendorId,
                                        Family = pair.Product.Family,
                                        ParentDeviceId = pair.DeviceNode.Parent.DeviceId,
                                        IsPredefinedDevice = pair.Product.IsPredefinedProduct,
                                        LocationPaths = string.IsNullOrEmpty(pair.Product.LocationPaths)
                                                            ? pair.DeviceNode.LocationPaths
                                                            : pair.Product.LocationPaths
                                    });
                        }
                    }
                }
                else
                {
                    // Devices that do not share the same parent must match all the channels exactly
                    // e.x. PCI\VEN_104C&DEV_8011

                    List<DeviceChannelInformation> channels = GetChannels(pair.Product, pair.DeviceNode);

                    // The constraint of matched device is that it has to match atleast
                    // min device count defined in DM config.
                    // if it weren't specified in the config, the default is -1, and default value
                    // for it will be the number of device defined in config( to para with previous implementation.
                    // so it doesn't break the existing systems.

                    int minDeviceCount = (pair.Product.MinDeviceCount == -1 ? pair.Product.Devices.Count : pair.Product.MinDeviceCount);

                    if (channels.Count >= minDeviceCount)
                    {
                        matchedNodes.Add(
                                new DeviceInformation
                                {
                                    Channels = channels,
                                    DeviceId = pair.DeviceNode.DeviceId,
                                    Product = pair.Product.Name,
                                    ProductId = pair.Product.ProductId,
                                    Vendor = pair.Product.VendorName,
                                    VendorId = pair.Product.VendorId,
                                    Family = pair.Product.Family,
                                    ParentDeviceId = pair.DeviceNode.Parent.DeviceId,
                                    IsPredefinedDevice = pair.Product.IsPredefinedProduct,
                                    LocationPaths = pair.DeviceNode.LocationPaths
                                });
                    }
                }
            }

            foreach ( DeviceInformation info in matchedNodes )
            {
                Tracer.Write(
                        TraceCategory.DeviceManager,
                        TraceEventType.Information,
                        "   Creating device information - Vendor = {0}, Product = {1}, Family = {2}",
                        info.Vendor,
                        info.Product,
                        info.Family);

                if ( string.IsNullOrEmpty( info.LocationPaths ) )
                {
                    Tracer.Write(
                            TraceCategory.DeviceManager,
                            TraceEventType.Error,
                            "LocationPaths required for device or port custom detection.");
                }
            }

            // Remove predefined device, if the dedicated device is special driver is available.

            List<DeviceInformation> predefinedList = matchedNodes.Where( dev => !dev.IsPredefinedDevice ).ToList();
            Tracer.Write( TraceCategory.DeviceManager, TraceEventType.Information, "Predefined list size = {0}", predefinedList.Count );

            foreach ( DeviceInformation dev in predefinedList )
            {
                int foundIndex = matchedNodes.RemoveAll(
                    d =>
                    {
                        if ( d.DeviceId != dev.DeviceId )
                        {
                            return false;
                        }

                        return d.IsPredefinedDevice;
                    } );

                Tracer.Write( TraceCategory.DeviceManager, TraceEventType.Information, "Removed {0} predefined device, because of special device detected on {1}-{2}-{3}", foundIndex, dev.Vendor, dev.Product, dev.Family );
            }

            Tracer.WriteIf(
                matchedNodes.Count == 0, 
                TraceCategory.DeviceManager, 
                TraceEventType.Information, 
                "No changes detected" );

            return matchedNodes;
        }

        /// <summary>
        /// "Cleanup" code left around for legacy device detection reasons.
        /// </summary>
        /// <param name="existingDevices">
        /// </param>
        public static void AssociateLocationPaths( ref List<DeviceNode> existingDevices )
        {
            int existingIndex = 0;

            while ( existingIndex < existingDevices.Count )
            {
                int index = -1;

                if ( string.IsNullOrEmpty( existingDevices[existingIndex].LocationPaths ) &&
                     !string.IsNullOrEmpty( existingDevices[existingIndex].HardwareId ) )
                {
                    index = existingDevices[existingIndex].HardwareId.IndexOf("&", StringComparison.Ordinal);

                    if ( ( index > 0 ) && ( existingDevices[existingIndex].HardwareId.Length > ( index + 15 ) ) )
                    {
                        string ven = "PCI&VEN_" + existingDevices[existingIndex].HardwareId.Substring(index + 7, 4) + "&DEV_" + existingDevices[existingIndex].HardwareId.Substring(index + 11, 5);
                        Tracer.Write( TraceCategory.DeviceManager, TraceEventType.Information, "Hardware ID = {0}, using location = {1}", existingDevices[existingIndex].HardwareId, ven );

                        foreach ( DeviceNode existing in existingDevices )
                        {
                            if ( !string.IsNullOrEmpty( existing.HardwareId ) )
                            {
                                if ( !string.IsNullOrEmpty( existing.LocationPaths ) )
                                {
                                    if ( existing.HardwareId.Contains( ven ) )
                                    {
                                        Tracer.Write( TraceCategory.DeviceManager, TraceEventType.Information, "Match = {0} {1} {2}", ven, existing.HardwareId, existing.LocationPaths );
                                        existingDevices[existingIndex].ModifyLocationPaths( existing.LocationPaths );
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }

                existingIndex++;
            }
        }

        /// <summary>
        /// Merge duplicate devices that have the same parent but different capabilities.
        /// </summary>
        /// <param name="matchedNodes">
        /// </param>
        private static List<DeviceInformation> MergeNodes(List<DeviceInformation> matchedNodes)
        {
            List<DeviceInformation> mergedNodes = new List<DeviceInformation>();

            // The criteria is the mergedNodes have different device ids but the same parent device id.

            if ( matchedNodes.Count > 1 )
            {
                // Group merged nodes based on the parent device id, to ensure mutuallyhandedness.

                IEnumerable<IGrouping<string, DeviceInformation>> nodeGroups =
                        matchedNodes.GroupBy(node => node.ParentDeviceId).Select(
                                nodeGroup => nodeGroup);

                // For each group found, copy the first node and remove the rest.
                // Except for the first.

                foreach ( IGrouping<string, DeviceInformation> group in nodeGroups )
                {
                    if ( group.Count() == 1 )
                    {
                        // Nothing found to merge, we pass it directy.

                        mergedNodes.Add(group.First());
                    }
                    else
                    {
                        DeviceInformation first = group.First();

                        foreach ( DeviceInformation node in group )
                        {
                            if ( node.DeviceId != first.DeviceId )
                            {
                                foreach ( DeviceChannelInformation channel in node.Channels )
                                {
                                    first.Channels.Add(channel);
                                }
                            }
                        }

                        mergedNodes.Add(first);
                    }
                }
            }

            if ( mergedNodes.Count > 0 )
            {
                return mergedNodes;
            }
            else
            {
                return matchedNodes;
            }
        }

        public static List<DeviceInformation> MatchDeviceGroupNodes( IEnumerable<PotentialMatchingGroupPair> matches )
        {
            List<DeviceInformation> matchedNodes =
                matches.Select(
                    pair => new { pair, channels = GetChannels(pair.DeviceGroup, pair.DeviceNode) }).Where(
                        d => d.pair.DeviceGroup.MinDeviceCount == -1 ? d.channels.Count >= d.pair.DeviceGroup.Devices.Count : d.channels.Count >= d.pair.DeviceGroup.MinDeviceCount).Select(
                            d => new DeviceInformation
                                     {
                                         Channels = d.channels,
                                         DeviceId = d.pair.DeviceNode.DeviceId,
                                         Product = d.pair.DeviceGroup.Name,
                                         Vendor = string.Empty,
                                         ProductId = string.Empty,
                                         VendorId = string.Empty,
                                         Family = d.pair.DeviceGroup.Family,
                                         ParentDeviceId = d.pair.DeviceNode.Parent.DeviceId,
                                         LocationPaths = d.pair.DeviceNode.LocationPaths,
                                     }).ToList();

            foreach ( DeviceInformation info in matchedNodes )
            {
                Tracer.Write(
                        TraceCategory.DeviceManager,
                        TraceEventType.Information,
                        "   Creating matched device group information - Vendor = {0}, Product = {1}, Family = {2}",
                        info.Vendor,
                        info.Product,
                        info.Family);

                if ( string.IsNullOrEmpty( info.LocationPaths ) )
                {
                    Tracer.Write(
                            TraceCategory.DeviceManager,
                            TraceEventType.Error,
                            "LocationPaths required for device or port custom detection.");
                }
            }

            Tracer.WriteIf(
                matchedNodes.Count == 0,
                TraceCategory.DeviceManager,
                TraceEventType.Information,
                "No changes detected");

            return matchedNodes;
        }

        /// <summary>
        /// Get the channels for a particular configured device product family.
        /// </summary>
        /// <param name="product">
        /// The device or port product family as configured.
        /// eg. Qualcomm MDM8200 Qualcomm DMDL USB Serial Port, Qualcomm MDM8200 Qualcomm DM USB Serial Port etc.
        /// </param>
        /// <param name="deviceNode">
        /// The node that represents this device category..
        /// </param>
        /// <returns>
        /// A list of channels that have sub instance ids attached for each device.
        /// </returns>
        public static List<DeviceChannelInformation> GetChannels(
                IDeviceContainer product,
                DeviceNode deviceNode)
        {
            /**
             * As the child list is lost in the pass-through from location data from
             * device detector to hardware structure... Duplicate for parnet nodes with
             * children in subsequent processing...
             */

            if ( deviceNode.Children.Count == 0 )
            {
                deviceNode.Children.Add(
                        new DeviceNode(
                                deviceNode.DeviceId,
                                deviceNode.DeviceDescription,
                                deviceNode.FriendlyName,
                                deviceNode.DeviceClass,
                                deviceNode.PortName,
                                deviceNode.Parent));
            }

            var channels = product.Devices.Select(known => new {
                known, grandChildren = deviceNode.Children.SelectMany( child => child.Children, ( child, grandChild ) => grandChild )}).SelectMany(
                    d => deviceNode.Children.Concat(d.grandChildren),
                    (d, existing) => new { d, existing }).Where(
                            d =>
                            {
                                if ( d.existing.DeviceClass != d.d.known.SetupClass )
                                {
                                    return false;
                                }

                                if ( !String.IsNullOrEmpty( d.d.known.HardwareId ) )
                                {
                                    if ( !d.existing.HardwareId.Contains( d.d.known.HardwareId ) )
                                    {
                                        return false;
                                    }
                                }

                                return d.existing.DeviceDescription.Trim().Equals(
                                    d.d.known.Description.Trim(),
                                    StringComparison.OrdinalIgnoreCase);
                            }).Select(
                                    d => new DeviceChannelInformation
                                    {
                                        ChannelCategory = d.d.known.ChannelCategory,
                                        Description = d.d.known.Description,
                                        DeviceClass = d.existing.DeviceClass,
                                        ParentDeviceIdentity = d.existing.Parent.DeviceId,
                                        InstanceId = d.existing.DeviceId,
                                        IsVolatile = d.d.known.IsVolatile,
                                        FriendlyName = new FriendlyName(d.existing.FriendlyName),
                                        PortName = new PortName(d.existing.PortName)
                                    }).ToList();

            foreach ( DeviceChannelInformation x in channels )
            {
                Tracer.Write(
                        TraceCategory.DeviceManager,
                        TraceEventType.Information,
                        "   Found {0} channel [type={1}] = [{2}]",
                        product.Name,
                        x.InstanceId,
                        x.ChannelCategory,
                        x.FriendlyName);
            }

            Tracer.WriteIf(
                    channels.Count == 0,
                    TraceCategory.DeviceManager,
                    TraceEventType.Information,
                    "No {0} channels found for {1}",
                    product.DeviceInstanceId,
                    deviceNode.DeviceId);

            return channels;
        }

        /// <summary>
        /// Compares index and port names of all known ports by index if not unique.
        /// </summary>
        /// <param name="existingPorts">
        /// Exisitng ports on the host system.
        /// </param>
        /// <param name="allocatedPorts">
        /// Port that have beend allocated already and matched to specific products. No further matching
        /// will be done.
        /// </param>
        /// <returns>
        /// A refined list of existing ports.
        /// </returns>
        public static IEnumerable<DeviceNode> FindAvailablePorts(
                IEnumerable<DeviceNode> existingPorts,
                IEnumerable<PortName> allocatedPorts)
        {
            IEnumerable<DeviceNode> ports = existingPorts.Where(
                    existing => !String.IsNullOrEmpty(existing.PortName) && !allocatedPorts.Contains(new PortName(existing.PortName)));

            foreach ( DeviceNode x in ports )
            {
                Tracer.Write(TraceCategory.DeviceManager, TraceEventType.Information, "   Found remaining port = [{0}]", x);
            }

            Tracer.WriteIf(
                    !ports.Any(),
                    TraceCategory.DeviceManager,
                    TraceEventType.Information,
                    "No remaining ports found");

            return ports;
        }

        /// <summary>
        /// Matches known channel definition declared in manifest to existing ports detected.
        /// </summary>
        /// <param name="knownPorts">
        /// Known ports per known device defintion
        /// </param>
        /// <param name="existingPorts">
        /// Ports on the host system.
        /// </param>
        /// <returns>
        /// Paired channels for known and existing devices.
        /// </returns>
        public static List<DeviceChannelInformation> MatchPorts(List<Port> knownPorts, IEnumerable<DeviceNode> existingPorts)
        {
            List<DeviceChannelInformation> channels = knownPorts.SelectMany(
                    known => existingPorts, (known, existing) => new { known, existing }).Where(
                            d =>
                            {
                                if ( d.existing.DeviceClass == d.known.SetupClass )
                                {
                                    return d.existing.PortName == d.known.PortName;
                                }

                                return false;
                            }).Select(
                                    d => new DeviceChannelInformation
                                             {
                                                 ChannelCategory = d.known.ChannelCategory,
                                                 Description = d.known.DescriptionString,
                                                 DeviceClass = d.existing.DeviceClass,
                                                 ParentDeviceIdentity = d.existing.Parent.DeviceId,
                                                 InstanceId = d.existing.DeviceId,
                                                 FriendlyName = new FriendlyName(d.existing.FriendlyName),
                                                 PortName = new PortName(d.existing.PortName)
                                             }).ToList();

            foreach ( DeviceChannelInformation x in channels )
            {
                Tracer.Write(
                        TraceCategory.DeviceManager,
                        TraceEventType.Information,
                        "   Found remaining port ID = {0}, Chan = {1}, Friendly name = {2}",
                        x.InstanceId,
                        x.ChannelCategory,
                        x.FriendlyName);
            }

            Tracer.WriteIf(
                    channels.Count == 0,
                    TraceCategory.DeviceManager,
                    TraceEventType.Information,
                    "No remaining ports found");

            return channels;
        }

        public static IEnumerable<PortName> GetAllocatedPorts(
                IEnumerable<DeviceNode> existingPorts,
                IEnumerable<Vendor> knownDevices,
                IEnumerable<DeviceGroup> knownDeviceGroups,
                List<DeviceInformation> matchedPortGroups)
        {
            IEnumerable<Product> products = GetKnownProducts(knownDevices);

            IEnumerable<PortName> knownPortNames = FindKnownPortNames(
                    existingPorts,
                    matchedPortGroups,
                    products);

            IEnumerable<PortName> knownDeviceGroupPortNames =
                    FindKnownDeviceGroupPortNames(existingPorts, knownDeviceGroups);

            knownPortNames = knownPortNames.Concat(knownDeviceGroupPortNames).Distinct();

            foreach ( PortName portName in knownPortNames )
            {
                Tracer.Write(
                        TraceCategory.DeviceManager,
                        TraceEventType.Information,
                        "   Found allocated port = {0}",
                        portName);
            }

            Tracer.WriteIf(
                    !knownPortNames.Any(),
                    TraceCategory.DeviceManager,
                    TraceEventType.Information,
                    "No allocated ports found");

            return knownPortNames;
        }

        public static IEnumerable<DeviceNode> FindExistingPorts(IEnumerable<DeviceNode> existingDevices)
        {
            // Limit search to Modems denoted by the Modem hardware class.
            // There is a lot of noise in ports because of BlueTooth.

            IEnumerable<DeviceNode> existingPorts = existingDevices.Where(
                    existing =>
                    DeviceManagerSettings.Instance.PortNameClassTypes.Contains(existing.DeviceClass) &&
                    !string.IsNullOrEmpty(existing.PortName));

            foreach ( DeviceNode x in existingPorts )
            {
                Tracer.Write(
                    TraceCategory.DeviceManager,
                    TraceEventType.Information,
                    "   Found remaining port = [{0}]",
                    x);
            }

            Tracer.WriteIf(
                    !existingPorts.Any(),
                    TraceCategory.DeviceManager,
                    TraceEventType.Information,
                    "No remaining ports found");

            return existingPorts.ToList();
        }

        /// <summary>
        /// Determines if two devices instances are one in the same. eg.  Ports as part of
        /// the U34-Generic product family from Qualcomm, Inc.  
        ///  
        /// Simplifies the device tree structure production for TMBD.
        /// </summary>
        /// <param name="node">
        /// The physical device node enumerated on the sytem.  This would be one of the Qualacmm ports
        /// shown in devmgmt.msc on a client computer.
        /// </param>
        /// <param name="product">
        /// The value S that is described for a device within a Device Manager configuration. 
        /// This could for example be a Qualcomm port USB\VID_05C6&PID_3121\U12copy , which describes the product family U34-Generic.
        /// </param>
        /// <returns>
        /// If the physical node has a matching instnace ID, then it is part of a particular product family.
        /// </returns>
        private static bool IsDeviceInstanceIdMatch(DeviceNode node, Product product)
        {
            bool match = false;

            // If a composite match fails, try base device match (mimimum of one device Id match required) 

            if ( node.Parent != null )
            {
                match = node.Parent.DeviceId.StartsWith(
                        product.DeviceInstanceId.TrimEnd(new char[] {'\\'}),
                        StringComparison.OrdinalIgnoreCase);
            }
            else
            {
                match = node.DeviceId.StartsWith(
                        product.DeviceInstanceId.TrimEnd(new char[] {'\\'}),
                        StringComparison.OrdinalIgnoreCase);
            }

            if ( match )
            {
                return true;
            }

            if ( ( !match ) && ( node.Parent != null ) && ( node.Parent.Parent != null ) )
            {
                match = node.Parent.Parent.DeviceId.StartsWith(
                        product.DeviceInstanceId.TrimEnd(new char[] {'\\'}),
                        StringComparison.OrdinalIgnoreCase);
            }

            return match;
        }

        private static IEnumerable<PortName> FindKnownDeviceGroupPortNames(
                IEnumerable<DeviceNode> existingPorts,
                IEnumerable<DeviceGroup> knownDeviceGroups)
        {
            // Determine the ports that are already known, by merging the knownPorts list with
            // with the matched list on the port ID.

            return existingPorts.SelectMany(
                    node => knownDeviceGroups,
                    (node, deviceGroup) => new { node, deviceGroup})
                    .SelectMany(d => d.deviceGroup.Devices,
                          (d, device) => new { d, device})
                          .Where(
                                  d =>
                                  {
                                      if ( d.d.node.DeviceClass != d.device.SetupClass )
                                      {
                                          return false;
                                      }

                                      return d.d.node.DeviceDescription.Trim().Equals(
                                          d.device.Description.Trim(),
                                          StringComparison.OrdinalIgnoreCase);
                                  }).Select(
                                          d => new PortName(d.d.node.PortName))
                                          .Distinct();
        }

        /// <summary>
        /// Determine the allocated ports by matching the previously matched port groups.
        /// </summary>
        /// <param name="existingPorts">
        /// </param>
        /// <param name="matchedPortGroups">
        /// </param>
        /// <param name="knownProducts">
        /// </param>
        /// <returns>
        /// </returns>
        private static IEnumerable<PortName> FindKnownPortNames(
                IEnumerable<DeviceNode> existingPorts,
                List<DeviceInformation> matchedPortGroups,
                IEnumerable<Product> knownProducts)
        {
            // Determine the ports that are already known, by merging the knownPorts list with
            // with the matched list on the port ID.

            return existingPorts.SelectMany(
                    node => knownProducts,
                    (node, product) => new {node, product}).SelectMany(
                            d => d.product.Devices, (d, device) => new {d, device}).Where(
                                    d =>
                                    {
                                        if (
                                            ( d.d.node.DeviceClass == d.device.SetupClass ) &&
                                            ( d.d.node.DeviceDescription.StartsWith( d.device.Description, StringComparison.OrdinalIgnoreCase ) ) )
                                        {
                                            if ( IsDeviceInstanceIdMatch( d.d.node, d.d.product ) )
                                            {
                                                return true;
                                            }
                                        }

                                        return matchedPortGroups.Find(
                                            di => di.Channels.FirstOrDefault(
                                            dci => dci.InstanceId == d.d.node.DeviceId ) != null ) != null;
                                    }).Select(d => new PortName(d.d.node.PortName)).Distinct();
        }

        /// <summary>
        /// Gets all the known products in the configuration.
        /// </summary>
        /// <param name="knownDevices">
        /// All known devies in a Device Manager configuration.
        /// </param>
        /// <returns>
        /// Flattened list of products for enumeration.
        /// </returns>
        private static IEnumerable<Product> GetKnownProducts(IEnumerable<Vendor> knownDevices)
        {
            var flattened = knownDevices.SelectMany(vendor => vendor.Products, (vendor, product) => product );
            return flattened;
        }
    }
}
