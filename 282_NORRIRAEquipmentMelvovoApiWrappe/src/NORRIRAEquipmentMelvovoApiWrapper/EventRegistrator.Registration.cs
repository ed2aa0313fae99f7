using System;

namespace NORRIRAEquipmentMelvovoApiWrapper
{
    public partial class EventRegistrator
    {
        /// <summary>
        /// Learns the device's events: each event's name by its index and its id by its name.
        /// </summary>
        public unsafe void Initialize(void* handle)
        {
            int index = 0;
            foreach (ApiEnums.Events value in Enum.GetValues(typeof(ApiEnums.Events)))
            {
                if (value == ApiEnums.Events.None)
                {
                    continue;
                }
                string name = value.ToString();
                nameToIdMap[name] = (int)value;
                enumIndexToNameMap[index++] = name;
            }
            isInitialized = true;
        }

        /// <summary>
        /// Enables on the device each event that the daemon was initialized with.
        /// </summary>
        public unsafe void RegisterEvents(void* handle)
        {
            foreach (var name in enumIndexToNameMap.Values)
            {
                var value = (ApiEnums.Events)Enum.Parse(typeof(ApiEnums.Events), name);
                if ((Module1.EnabledEvents & value) == value)
                {
                    Module1.EnableEvent(handle, nameToIdMap[name]);
                }
            }
        }
    }
}
