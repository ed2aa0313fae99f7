/*
 * Stop request for the GSM RSSI scan that carries no fields: Serialize and Deserialize leave the
 * stream untouched.
 */
using System;
using System.IO;

using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.RohdeSchwarz.Shared;

namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Gsm
{
    [Serializable]
    public class StopGsmRssiScanFrame : ObjectFrame
    {
        private static Version m_currentVersion;

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
        }

        protected override void Serialize(Stream output)
        {
        }
        
        protected override int SerializeSize
        {
            // A fixed size that does not depend on any content.
            get { return 4; }
        }

        /// <summary>
        /// Records version 1.0 once for the type.
        /// </summary>
        static StopGsmRssiScanFrame()
        {
            m_currentVersion = SerializeVersion.Version_1_0;
        }
    }
}
