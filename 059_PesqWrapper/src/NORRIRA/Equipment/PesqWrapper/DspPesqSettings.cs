/*
 * Carries PESQ measurement settings as plain public fields for IPesqWrapper.GetDspWrapper; nothing
 * here validates or defaults them.
 */
using System.Collections.Generic;

namespace NORRIRA.Equipment.PesqWrapper
{
    public class DspPesqSettings
    {
        public string c67PESQPattInfoFilename;
        public int deviceVolume;
        public int downlinkVolume;
        public int downlinkVolumeFiltered;
        public int uplinkVolume;
        public int uplinkVolumeFiltered;
        public double gainForEchoDownlink;
        public double gainForPesqModuleVolume;
        /// <summary>
        /// The sync, PESQ and play filters each repeat the same five fields: an int switch, a
        /// delay, a scale and two lists of doubles.
        /// </summary>
        public int useSyncFilter;
        public int syncFilterDelay;
        public double syncFilterScale;
        /// <summary>
        /// The list fields have no initializer, so each stays null until a caller assigns it.
        /// </summary>
        public List<double> syncFilterA;
        public List<double> syncFilterB;
        public int usePesqFilter;
        public int pesqFilterDelay;
        public double pesqFilterScale;
        public List<double> pesqFilterA;
        public List<double> pesqFilterB;
        public int usePlayFilter;
        public int playFilterDelay;
        public double playFilterScale;
        public List<double> playFilterA;
        public List<double> playFilterB;
    }
}
