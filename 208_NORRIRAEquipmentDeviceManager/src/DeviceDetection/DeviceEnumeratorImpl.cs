/*
 * Builds DeviceNode trees from the Windows device tree with Configuration Manager calls.
 * GetDeviceTree walks child and sibling links depth-first from the root and returns a flat list of
 * the descendants, each also linked into its parent's Children. GetDeviceNode builds one node by
 * instance ID, optionally with its subtree. MapToParent attaches a node to a listed parent and
 * creates any missing ancestors. Every node comes from ConstructNode.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.DeviceManager.Configuration;
using NORRIRA.Equipment.DeviceManager.Settings;

namespace NORRIRA.Equipment.DeviceManager.DeviceDetection
{
    internal class DeviceEnumeratorImpl : IDeviceEnumerator
    {
        private const int DeviceIdBufferLength = 1024;
        /// <summary>
        /// Result code that makes a failed status lookup in ConstructNode log as a warning rather
        /// than an error.
        /// </summary>
        private const int NoSuchDevNode = 13;
        /// <summary>
        /// Bit tested in the devnode status word to decide whether a node is the root.
        /// </summary>
        private const uint DeviceStatusRootFlag = 0x40000000u;

        public List<DeviceNode> GetDeviceTree(IEnumerable<string> ignoreDeviceIds)
        {
            var allNodes = new List<DeviceNode>();

            // Only logs each configured port-name class GUID; these values play no part in the
            // walk below.
            foreach (var portNameClassType in DeviceManagerSettings.Instance.PortNameClassTypes)
            {
                Tracer.Write(TraceCategory.InventoryDetail, TraceEventType.Verbose, "Static device class guid {0}", 
                    portNameClassType);    
            }

            uint devInst = 0;
            // An empty instance ID asks Configuration Manager for the root of the device tree.
            if (NativeMethods.CM_Locate_DevNode(ref devInst, string.Empty, 0) == NativeMethods.CR_SUCCESS)
            {
                // The root node is built with an empty ignore list and is not added to allNodes,
                // so the returned list holds only its descendants.
                DeviceNode root = ConstructNode(devInst, null, new List<string>());
                RecurseDevice(devInst, root, allNodes, ignoreDeviceIds);
            }

            return allNodes;
        }

        public DeviceNode GetDeviceNode(string deviceInstanceId, IEnumerable<string> ignoreDeviceIds, bool includeChildren)
        {
            uint devInst = 0;
            DeviceNode rootNode = null;
            Tracer.Write(TraceCategory.InventoryDetail, TraceEventType.Verbose, "Getting device node for device instance {0}",
                deviceInstanceId);
            if (NativeMethods.CM_Locate_DevNode(ref devInst, deviceInstanceId, 0) == NativeMethods.CR_SUCCESS)
            {
                // Here the ignore list applies to this top node only. The subtree below it is
                // built with an empty ignore list, and the flat list it fills is discarded, so
                // children are reachable only through rootNode.Children.
                rootNode = ConstructNode(devInst, null, ignoreDeviceIds);
                if (includeChildren)
                {
                    RecurseDevice(devInst, rootNode, new List<DeviceNode>(), new List<string>());
                }
            }
            return rootNode;
        }

        /// <summary>
        /// Given a list of device nodes and its parent, will map this node into the tree structure.
        /// </summary>
        public DeviceNode MapToParent(List<DeviceNode> nodes, DeviceNode node)
        {
            DeviceNode parent = null;
            uint devInst = 0;

            Tracer.Write(TraceCategory.InventoryDetail, TraceEventType.Verbose,
                "Getting parent nodes for device description {0} instance id {1}", node.DeviceDescription,
                node.DeviceId);
            if (NativeMethods.CM_Locate_DevNode(ref devInst, node.DeviceId, 0) == NativeMethods.CR_SUCCESS)
            {
                uint parentDevInst = 0;
                if (NativeMethods.CM_Get_Parent(ref parentDevInst, devInst, 0) == NativeMethods.CR_SUCCESS)
                {
                    string parentDeviceId = GetDeviceId(parentDevInst);
                    // The parent is looked for first among the listed nodes and then among their
                    // already linked parents. The second search covers ancestors that were
                    // attached but never added to the list.
                    parent = nodes.Where(n => n.DeviceId == parentDeviceId).FirstOrDefault();
                    if (parent == null)
                    {
                        parent = nodes.Where(n => n.Parent != null && n.Parent.DeviceId == parentDeviceId).Select(n => n.Parent).FirstOrDefault();
                    }
                    if (parent == null)
                    {
                        Tracer.Write(TraceCategory.InventoryDetail, TraceEventType.Warning, "Unable to locate the parent; creating a parent and mapping it");
                        // An unknown parent is created, added to the list and mapped to its own
                        // parent. Example: with an empty list, mapping X creates its parent P,
                        // mapping P creates the root R, and mapping R stops because CM_Get_Parent
                        // fails for the root, leaving the chain R, P, X.
                        parent = ConstructNode(parentDevInst, null, new List<string>());
                        nodes.Add(parent);
                        MapToParent(nodes, parent);
                    }
                    if (parent != null)
                    {
                        Tracer.Write(TraceCategory.InventoryDetail, TraceEventType.Verbose, "Registered parent {0} instance id {1} for child id {2}", parent.DeviceDescription, parent.DeviceId, node.DeviceId);
                        // The link goes both ways, so the node can be reached from its parent and
                        // the parent from the node.
                        parent.Children.Add(node);
                        node.Parent = parent;
                    }
                }
            }
            // Null when the node's ID or its parent cannot be located.
            return parent;
        }

        private void RecurseDevice(uint device, DeviceNode node, List<DeviceNode> allNodes, IEnumerable<string> ignoreNodes)
        {
            uint child = 0;
            // A device with no children ends the recursion here.
            if (NativeMethods.CM_Get_Child(ref child, device, 0) != NativeMethods.CR_SUCCESS)
                return;

            while (true)
            {
                DeviceNode childNode = ConstructNode(child, node, ignoreNodes);
                if (childNode != null)
                {
                    allNodes.Add(childNode);
                    node.Children.Add(childNode);
                    // The child's whole subtree is added before its next sibling is visited, so
                    // allNodes ends up in pre-order.
                    this.RecurseDevice(child, childNode, allNodes, ignoreNodes);
                }

                uint sibling = 0;
                // CM_Get_Sibling fails after the last child, and that ends the loop.
                if (NativeMethods.CM_Get_Sibling(ref sibling, child, 0) != NativeMethods.CR_SUCCESS)
                    break;
                child = sibling;
            }
        }

        private static string GetDeviceId(uint device)
        {
            var deviceId = new StringBuilder(DeviceIdBufferLength);
            NativeMethods.CM_Get_Device_ID(device, deviceId, (uint)deviceId.Capacity, 0);
            return deviceId.ToString();
        }

        private static unsafe string GetDeviceProperty(uint device, NativeMethods.DeviceProperty prop)
        {
            uint size = 1024;
            var value = new StringBuilder((int)size);
            // Any failure, such as a device without the requested property, yields "-" instead of
            // an exception.
            if (NativeMethods.CM_Get_DevNode_Registry_Property(device, 
                prop, (System.IntPtr)0, value, ref size, 0) != NativeMethods.CR_SUCCESS)
                return "-";

            return value.ToString();
        }

        private static DeviceNode ConstructNode(uint device, DeviceNode parent, IEnumerable<string> ignoreNodes)
        {
            DeviceNode node = null;
            string deviceId = GetDeviceId(device);

            string deviceClass = GetDeviceProperty(device, NativeMethods.DeviceProperty.Class);
            uint status = 0;
            uint problemStatus = 0;
            var result = NativeMethods.CM_Get_DevNode_Status(ref status, ref problemStatus, device, 0);
            // If the status call fails, status stays 0 and the node counts as non-root; the
            // failure is only logged.
            var isRoot = (status & DeviceStatusRootFlag) == DeviceStatusRootFlag;
            if (result != NativeMethods.CR_SUCCESS)
            {
                Tracer.Write(TraceCategory.InventoryDetail, 
                    result == NoSuchDevNode ? TraceEventType.Warning : TraceEventType.Error, 
                    "Failed to get device status node.  Failure code {0}", result);
            }

            // The node is built whatever the status result, so ConstructNode never returns null;
            // the third argument is the negated root flag.
            node = new DeviceNode(deviceId, deviceClass, !isRoot, parent, ignoreNodes);
            Tracer.Write(TraceCategory.InventoryDetail, TraceEventType.Verbose, 
                "Constructed device node {0}", node);

            return node;
        }
    }
}
