/*
 * Carries the status of a scan as a response frame. The device and scan ids go into the base
 * frame's common properties, and the body is only the API status, written as a 4-byte integer
 * after the base fields.
 */
using System;
using System.IO;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.Equipment.Frames.LANSARO;
using NORRIRA.Equipment.Frames.LANSARO.Items;

namespace NORRIRA.Equipment.Frames.PCTEL.Response
{
    [Serializable]
    [CLSCompliant(false)]
    public partial class ScanStatusResponseFrame : PctelApiResponseFrame
    {
        internal static Version m_defaultVersion = SerializeVersion.Version_1_0;

        /// <summary>
        /// A scan status response for the given device and scan; the ids go into the common properties.
        /// </summary>
        public ScanStatusResponseFrame(int deviceId, int scanId, ApiStatus apiStatus)
            : base(NORRIRA.IdentityRepository.MessageIdentity.PctelScanStatusResponse, m_defaultVersion)
        {
            CommonProperties.DeviceId = deviceId;
            CommonProperties.ScanId = scanId;
            ApiStatus = apiStatus;
        }


        #region Fields
        [NonSerialized]
        private ApiStatus m_apiStatus;
        #endregion

        /// <summary>
        /// Uses -1 for both ids and Success as the status. Deserialize then replaces the status
        /// when the serialized version is 1.0 or higher.
        /// </summary>
        public ScanStatusResponseFrame()
            : this(-1, -1, ApiStatus.Success)
        { }
        #region Properties
        /// <summary>
        /// 4 bytes
        /// </summary>
        public ApiStatus ApiStatus
        {
            get { return m_apiStatus; }
            internal set { m_apiStatus = value; }
        }
        #endregion

        #region Protected Methods

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);
            var reader = new BinaryReader(input);
            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                // Read as a signed 32-bit value and cast with no range check, so a number that
                // ApiStatus does not define is kept as it is.
                ApiStatus = (ApiStatus)reader.ReadInt32();
            }
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);
            var writer = new BinaryWriter(output);
            writer.Write((int)ApiStatus);
        }

        protected override int SerializeSize
        {
            get
            {
                // The 4 bytes here are the int status written by Serialize.
                return base.SerializeSize + 4;
            }
        }
        #endregion
    }
}
