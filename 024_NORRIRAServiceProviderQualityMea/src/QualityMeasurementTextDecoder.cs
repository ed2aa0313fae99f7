namespace NORRIRA.Decoder.Text.QualityMeasurement
{
    using System;
    using NORRIRA.Decoder.Messages.QualityMeasurement;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Text decoder for the quality measurement messages: the producer 119's identification decoder
    /// registers, formatted from QualityMeasurementObjectMessage, the root of 119's messages.
    /// </summary>
    public class QualityMeasurementTextDecoder : Framework.Text.Decoder
    {
        protected override void OnRegisterSupportedItems()
        {
            AddSupportedItem(ProducerIdentity.AudioQuality);
        }

        protected override Type StartType
        {
            get { return typeof(QualityMeasurementObjectMessage); }
        }
    }
}
