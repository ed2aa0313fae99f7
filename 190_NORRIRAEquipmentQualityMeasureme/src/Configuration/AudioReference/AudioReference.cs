namespace NORRIRA.Equipment.QualityMeasurement.Configuration.AudioReference
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// The audio reference configuration file: which audio set each device model uses, and per audio set the
    /// reference files and sync pattern levels, as AudioReferenceConfig reads them.
    /// </summary>
    [XmlRoot("AudioReference", Namespace = AudioReference.Namespace)]
    public class AudioReference
    {
        public const string Namespace = "http://www.ascom.com/NORRIRA/NORRIRA.Equipment.QualityMeasurement";

        /// <summary>
        /// The schema the file is validated against on load.
        /// </summary>
        public const string Xsd =
@"<?xml version=""1.0"" encoding=""utf-8""?>
<xs:schema targetNamespace=""http://www.ascom.com/NORRIRA/NORRIRA.Equipment.QualityMeasurement""
           xmlns=""http://www.ascom.com/NORRIRA/NORRIRA.Equipment.QualityMeasurement""
           xmlns:xs=""http://www.w3.org/2001/XMLSchema"" elementFormDefault=""qualified"">
  <xs:element name=""AudioReference"">
    <xs:complexType>
      <xs:sequence>
        <xs:element name=""DeviceAudioSources"" minOccurs=""0"">
          <xs:complexType>
            <xs:sequence>
              <xs:element name=""DeviceAudioSource"" minOccurs=""0"" maxOccurs=""unbounded"">
                <xs:complexType>
                  <xs:attribute name=""ModelIdentity"" type=""xs:string"" use=""required"" />
                  <xs:attribute name=""AudioSetId"" type=""xs:string"" use=""required"" />
                </xs:complexType>
              </xs:element>
            </xs:sequence>
          </xs:complexType>
        </xs:element>
        <xs:element name=""AudioSets"">
          <xs:complexType>
            <xs:sequence>
              <xs:element name=""AudioSet"" maxOccurs=""unbounded"">
                <xs:complexType>
                  <xs:sequence>
                    <xs:element name=""AudioFiles"" minOccurs=""0"">
                      <xs:complexType>
                        <xs:sequence>
                          <xs:element name=""AudioFile"" minOccurs=""0"" maxOccurs=""unbounded"">
                            <xs:complexType>
                              <xs:attribute name=""FileName"" type=""xs:string"" use=""required"" />
                              <xs:attribute name=""Algorithm"" type=""xs:string"" use=""required"" />
                              <xs:attribute name=""Frequency"" type=""xs:string"" use=""required"" />
                              <xs:attribute name=""Usage"" type=""xs:string"" use=""required"" />
                            </xs:complexType>
                          </xs:element>
                        </xs:sequence>
                      </xs:complexType>
                    </xs:element>
                    <xs:element name=""SyncPatternInfos"" minOccurs=""0"">
                      <xs:complexType>
                        <xs:sequence>
                          <xs:element name=""SyncPatternInfo"" minOccurs=""0"" maxOccurs=""unbounded"">
                            <xs:complexType>
                              <xs:attribute name=""Algorithm"" type=""xs:string"" use=""required"" />
                              <xs:attribute name=""Usage"" type=""xs:string"" use=""required"" />
                              <xs:attribute name=""L1Value"" type=""xs:int"" use=""required"" />
                              <xs:attribute name=""L2Value"" type=""xs:int"" use=""required"" />
                              <xs:attribute name=""L3Value"" type=""xs:int"" use=""required"" />
                            </xs:complexType>
                          </xs:element>
                        </xs:sequence>
                      </xs:complexType>
                    </xs:element>
                  </xs:sequence>
                  <xs:attribute name=""AudioSetId"" type=""xs:string"" use=""required"" />
                </xs:complexType>
              </xs:element>
            </xs:sequence>
          </xs:complexType>
        </xs:element>
      </xs:sequence>
    </xs:complexType>
  </xs:element>
</xs:schema>";

        public AudioReference()
        {
            this.DeviceAudioSources = new List<DeviceAudioSource>();
            this.AudioSets = new List<AudioSet>();
        }

        [XmlArray("DeviceAudioSources")]
        [XmlArrayItem("DeviceAudioSource")]
        public List<DeviceAudioSource> DeviceAudioSources { get; set; }

        [XmlArray("AudioSets")]
        [XmlArrayItem("AudioSet")]
        public List<AudioSet> AudioSets { get; set; }
    }

    /// <summary>
    /// Maps a device model to the audio set it plays and records.
    /// </summary>
    public class DeviceAudioSource
    {
        [XmlAttribute]
        public string ModelIdentity { get; set; }

        [XmlAttribute]
        public string AudioSetId { get; set; }
    }

    /// <summary>
    /// One set of reference audio files with the sync pattern levels of its sync files.
    /// </summary>
    public class AudioSet
    {
        public AudioSet()
        {
            this.AudioFiles = new List<AudioFile>();
            this.SyncPatternInfo = new List<SyncPatternInfo>();
        }

        [XmlAttribute]
        public string AudioSetId { get; set; }

        [XmlArray("AudioFiles")]
        [XmlArrayItem("AudioFile")]
        public List<AudioFile> AudioFiles { get; set; }

        [XmlArray("SyncPatternInfos")]
        [XmlArrayItem("SyncPatternInfo")]
        public List<SyncPatternInfo> SyncPatternInfo { get; set; }
    }

    /// <summary>
    /// A reference file; Usage lists the roles (PLAY, MOS, SYNC1, SYNC2) separated by ';'.
    /// </summary>
    public class AudioFile
    {
        [XmlAttribute]
        public string FileName { get; set; }

        [XmlAttribute]
        public string Algorithm { get; set; }

        [XmlAttribute]
        public string Frequency { get; set; }

        [XmlAttribute]
        public string Usage { get; set; }
    }

    /// <summary>
    /// Pattern start levels (layers 1 to 3) of one sync sentence.
    /// </summary>
    public class SyncPatternInfo
    {
        [XmlAttribute]
        public string Algorithm { get; set; }

        [XmlAttribute]
        public string Usage { get; set; }

        [XmlAttribute]
        public int L1Value { get; set; }

        [XmlAttribute]
        public int L2Value { get; set; }

        [XmlAttribute]
        public int L3Value { get; set; }
    }
}
