namespace NORRIRA.Decoder.Messages.Rendalor.MulticarrierMeasurement
{
    #region Namespace

    using NORRIRA.Business;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel; // DataBitConverter
    #endregion

    /// <summary>
    /// A data structure corresponding to the common measurement data part that is fixed with the number of fingers.
    /// </summary>
    public partial class LogDataResponseDataPerFinger
    {
        #region Methods

        /// <summary>
        /// Set values from bit stream.
        /// </summary>
        public void Decode(NORRIRA.Core.Data data, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            this.DelayQuantity =
                data.ToInt16BigEndian(cursor);
            this.RscpInTheSpecifiedFingerLocation =
                LogDataResponseDataPerChannel.DecodeRscp(data, cursor);
            ushort measurementMethod = data.ToUInt16BigEndian(cursor);
            if (measurementMethod != 32768)
            {
                context.AddRangeFaultWarning("Unknown measurement method (" + measurementMethod + usageOfIncompleteImplementation, cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
        }

        #endregion
    }
}
