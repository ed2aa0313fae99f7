/*
 * Bundles the outcome of one detection attempt: the device examined, the result, and an equipment
 * descriptor that a caller may attach later through its public setter. The result setter is
 * internal, so only this assembly can change the result after construction.
 */
namespace NORRIRA.Equipment.Framework {
	public class DetectionInformation {
        EquipmentDescriptor m_equipmentDescriptor;
        DeviceInformation m_deviceInformation;
        DetectionResult m_detectionResult;

        /// <summary>
        /// A null device forces the result to Failed; otherwise the result stays at the enum's
        /// default until it is set internally.
        /// </summary>
        public DetectionInformation(DeviceInformation deviceInformation) {
            DeviceInformation = deviceInformation;
            if (null == deviceInformation) {
                this.DetectionResult = DetectionResult.Failed;
            }
        }

        /// <summary>
        /// Leaves DeviceInformation null.
        /// </summary>
        public DetectionInformation(DetectionResult detectionResult) {
            DetectionResult = detectionResult;
        }

        public EquipmentDescriptor EquipmentDescriptor {
            get { return m_equipmentDescriptor; }
            set { m_equipmentDescriptor = value; }
        }

        public DeviceInformation DeviceInformation
        {
            get { return m_deviceInformation; }
            private set {
                m_deviceInformation = value;
            }
        }

        /// <summary>
        /// Whether the detection found a supported equipment: the detector gave its descriptor (written from its caller,
        /// 057's QualcommOrQuavilor; it stood nowhere).
        /// </summary>
        public bool IsEquipmentSupported {
            get { return m_equipmentDescriptor != null; }
        }

        public DetectionResult DetectionResult {
            get { return m_detectionResult; }
            internal set {
                m_detectionResult = value;
            }
        }

	}

}
