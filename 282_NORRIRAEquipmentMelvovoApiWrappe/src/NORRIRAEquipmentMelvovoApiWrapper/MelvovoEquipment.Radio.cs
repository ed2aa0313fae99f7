namespace NORRIRAEquipmentMelvovoApiWrapper
{
    public partial class MelvovoEquipment
    {
        // Public: the Melvovo driver's network connect executer (178) switches the radio to connect and disconnect.
        public unsafe void SetRadioState(bool enabled)
        {
            Module1.dccSetRadioState(m_handle, enabled);
        }

        public unsafe bool IsRadioEnabled()
        {
            return Module1.dccIsRadioEnabled(m_handle);
        }
    }
}
