using System.Runtime.InteropServices;

namespace NORRIRA.Equipment.PesqWrapper
{
    /// <summary> This is the interface that all dspwrapper object must impplement
    /// It consistst of methodes to stat and stop a measurment
    /// 
    /// </summary>
    public interface IDspWrapper
    {
        void PerformDispose();
        void SetMeasurementType( int measType);
        [return: MarshalAs(UnmanagedType.U1)]
        bool StartMeasurement();
        [return: MarshalAs(UnmanagedType.U1)]
        bool StopMeasurement();
        void CreateCallback(IPesqWrapperCallback dspCallback);
    }
}
