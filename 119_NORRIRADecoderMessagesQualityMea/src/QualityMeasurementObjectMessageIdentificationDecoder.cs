using System;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.QualityMeasurement
{
    /// <summary>
    /// Represents decoder for identification of Messages belonging to a Particular Category.
    /// </summary>
    public class QualityMeasurementObjectMessageIdentificationDecoder : NORRIRA.Decoder.Framework.MessageIdentification.Decoder
    {
        protected override Type RootType
        {
            // Message types are looked up under QualityMeasurementObjectMessage, the root class in
            // this file set.
            get { return typeof (QualityMeasurementObjectMessage); }
        }

        protected override void OnRegisterSupportedItems()
        {
            // Exactly one producer identity is registered by this decoder.
            AddSupportedItem((ProducerIdentity)65334);
        }
    }
}
