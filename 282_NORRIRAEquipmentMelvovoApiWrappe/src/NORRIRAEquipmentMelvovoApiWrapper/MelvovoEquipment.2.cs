namespace NORRIRAEquipmentMelvovoApiWrapper
{
    public partial class MelvovoEquipment
    {
        private unsafe void SetRadioState(bool enabled)
        {
            Module1.dccSetRadioState(m_handle, enabled);
        }

        private unsafe bool IsRadioEnabled()
        {
            return Module1.dccIsRadioEnabled(m_handle);
        }
    }
}
