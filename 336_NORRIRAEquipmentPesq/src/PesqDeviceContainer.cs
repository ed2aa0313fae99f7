/*
 * Holds one set of PESQ settings and at most one DSP wrapper with the id it was added under.
 * AddDsp stores the pair only when a wrapper is given, and RemoveDsp disposes the current wrapper
 * and clears both fields. Disposing the container runs RemoveDsp, so the container owns whatever
 * wrapper it holds at that point.
 */
using NORRIRA.Core;
using NORRIRA.Equipment.Pesq.Settings;
using NORRIRA.Equipment.Pesq;
using NORRIRA.Equipment.PesqWrapper;

namespace NORRIRA.Equipment.Pesq
{
    internal class PesqDeviceContainer : IDisposableImpl
    {
        #region Private Fields

        string dspId;
        IDspWrapper deviceDspWrapper;
        PesqSettings devicePesqSettings;

        #endregion

        #region C'tor

        public PesqDeviceContainer(PesqSettings pesqSettings)
        {
            DevicePesqSettings = pesqSettings;
        }

        #endregion

        #region Public Methods

        public void AddDsp(string dspId, IDspWrapper dspWrapper)
        {
            // A null wrapper is ignored, so the id and wrapper already held stay unchanged.
            if (dspWrapper != null)
            {
                DspId = dspId;
                DeviceDspWrapper = dspWrapper;
            }
        }

        public void RemoveDsp()
        {
            // On a second call the wrapper is already null, so only the fields are reset.
            if (DeviceDspWrapper != null)
                DeviceDspWrapper.PerformDispose();

            DeviceDspWrapper = null;
            DspId = string.Empty;
        }

        #endregion

        #region Properties

        public string DspId
        {
            get { return dspId; }
            set { dspId = value; }
        }
        public IDspWrapper DeviceDspWrapper { get { return deviceDspWrapper; } private set { deviceDspWrapper = value; } }
        public PesqSettings DevicePesqSettings { get { return devicePesqSettings; } private set { devicePesqSettings = value; } }
        #endregion

        protected override void OnDispose(bool disposing)
        {
            // Only explicit disposal releases the wrapper; the finalizer path leaves it alone.
            if (disposing)
                RemoveDsp();
        }
    }
}
