/*
 * Keeps event registration state for one device: a name-to-ID map, an index-to-name map, both
 * starting empty, and an initialized flag starting false. UnregisterAll passes the native handle
 * to Module1.DisableAllEvents in a single call.
 */
using System.Collections.Generic;

namespace NORRIRAEquipmentMelvovoApiWrapper
{
    public partial class EventRegistrator
    {
        private readonly Dictionary<string, int> nameToIdMap;
        private readonly Dictionary<int, string> enumIndexToNameMap;
        private bool isInitialized;
        public EventRegistrator()
        {
            nameToIdMap = new Dictionary<string, int>();
            enumIndexToNameMap = new Dictionary<int, string>();
            isInitialized = false;
        }

        public bool IsInitialized()
        {
            return isInitialized;
        }

        public unsafe void UnregisterAll(void* handle)
        {
            Module1.DisableAllEvents(handle);
        }
    }
}
