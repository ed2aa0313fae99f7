/*
 * Describes a three-level configuration tree of audio samples. The samples collection holds one
 * samples element per MOS algorithm, each naming the algorithm and its sample rate and containing,
 * directly inside it, a list of sample entries. Each sample entry gives a file name, a reference
 * file name, a sample index and a device sample slot. The outer collection keys entries by
 * Algorithm, and the inner list keys them by FileName.
 */
using System.Configuration;
using NORRIRA.Business;

namespace NORRIRA.AcuDevices
{
    public class AcuR2SamplesElement : ConfigurationElement
    {
        private const string PropertyNameAlgorithm = "algorithm";
        private const string PropertyNameSampleRate = "sample_rate";

        /// <summary>
        /// The algorithm is this element's key in AcuR2SamplesElementCollection; a new element
        /// reports ArrayEstimation until set.
        /// </summary>
        [ConfigurationProperty(PropertyNameAlgorithm, DefaultValue = MosAlgorithmType.ArrayEstimation, IsKey = true, IsRequired = true)]
        public MosAlgorithmType Algorithm
        {
            get { return (MosAlgorithmType) base[PropertyNameAlgorithm]; }
            set { base[PropertyNameAlgorithm] = value; }
        }

        /// <summary>
        /// None is only what a new element reports; IsRequired makes a missing attribute an error
        /// when loading.
        /// </summary>
        [ConfigurationProperty(PropertyNameSampleRate, DefaultValue = AcuAudioSampleRate.None, IsKey = false, IsRequired = true)]
        public AcuAudioSampleRate SampleRate
        {
            get { return (AcuAudioSampleRate)base[PropertyNameSampleRate]; }
            set { base[PropertyNameSampleRate] = value; }
        }

        /// <summary>
        /// The empty name with IsDefaultCollection lets sample entries sit straight under the
        /// samples element with no wrapper element, and the indexer reads the list back under that
        /// same empty name.
        /// </summary>
        [ConfigurationProperty("", IsDefaultCollection = true)]
        public AcuR2SampleElementCollection SampleList
        {
            get
            {
                return (AcuR2SampleElementCollection)base[string.Empty];
            }
        }
    }

    [ConfigurationCollection(typeof(AcuR2SamplesElement))]
    public class AcuR2SamplesElementCollection : ConfigurationElementCollection
    {
        private const string ElementNameSamples = "samples";

        public override ConfigurationElementCollectionType CollectionType
        {
            get { return ConfigurationElementCollectionType.BasicMap; }
        }

        protected override string ElementName
        {
            get { return ElementNameSamples; }
        }

        protected override ConfigurationElement CreateNewElement()
        {
            return new AcuR2SamplesElement();
        }

        /// <summary>
        /// Keys entries by their Algorithm value rather than by position.
        /// </summary>
        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((AcuR2SamplesElement)element).Algorithm;
        }
    }

    public class AcuR2SampleElement : ConfigurationElement
    {
        private const string PropertyNameFileName = "filename";
        private const string PropertyNameReferenceFileName = "ref_filename";
        private const string PropertyNameSampleIndex = "sample_index";
        private const string PropertyNameDeviceSampleSlot = "device_sampleslot";

        [ConfigurationProperty(PropertyNameFileName, DefaultValue = "", IsKey = true, IsRequired = true)]
        public string FileName
        {
            get { return (string)base[PropertyNameFileName]; }
            set { base[PropertyNameFileName] = value; }
        }

        /// <summary>
        /// Marked as a key like FileName, but the collection's GetElementKey uses FileName alone.
        /// </summary>
        [ConfigurationProperty(PropertyNameReferenceFileName, DefaultValue = "", IsKey = true, IsRequired = true)]
        public string ReferenceFileName
        {
            get { return (string)base[PropertyNameReferenceFileName]; }
            set { base[PropertyNameReferenceFileName] = value; }
        }

        /// <summary>
        /// Both integer properties report -1 on a new element until set.
        /// </summary>
        [ConfigurationProperty(PropertyNameSampleIndex, DefaultValue = -1, IsKey = false, IsRequired = true)]
        public int SampleIndex
        {
            get { return (int)base[PropertyNameSampleIndex]; }
            set { base[PropertyNameSampleIndex] = value; }
        }

        [ConfigurationProperty(PropertyNameDeviceSampleSlot, DefaultValue = -1, IsKey = false, IsRequired = true)]
        public int DeviceSampleSlot
        {
            get { return (int)base[PropertyNameDeviceSampleSlot]; }
            set { base[PropertyNameDeviceSampleSlot] = value; }
        }
    }

    [ConfigurationCollection(typeof(AcuR2SampleElement))]
    public class AcuR2SampleElementCollection : ConfigurationElementCollection
    {
        private const string ElementNameSample = "sample";

        public override ConfigurationElementCollectionType CollectionType
        {
            get { return ConfigurationElementCollectionType.BasicMap; }
        }

        protected override string ElementName
        {
            get { return ElementNameSample; }
        }

        protected override ConfigurationElement CreateNewElement()
        {
            return new AcuR2SampleElement();
        }

        /// <summary>
        /// Keys by FileName only, so two entries with the same file name but different reference
        /// files share one key.
        /// </summary>
        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((AcuR2SampleElement)element).FileName;
        }
    }
}
