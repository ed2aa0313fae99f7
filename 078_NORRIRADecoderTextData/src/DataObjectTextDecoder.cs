using System;

namespace NORRIRA.Decoder.Text.Data
{
    /// <summary>
    /// The Http text decoder. This class handles the http producer, included in the case where the engine communicates
    /// to a measurement process.
    /// </summary>
    public class DataObjectTextDecoder : Framework.Text.Decoder
    {
        /// <summary>
        /// @note This should be the same identifier as the <c>IDataObjectDecoder</c> in the data decoder,
        /// since we want messages to travel between these two.
        /// </summary>
        protected override void OnRegisterSupportedItems()
        {
            AddSupportedItem(BuiltinProducerIdentity.DataObject);
            AddSupportedItem(BuiltinProducerIdentity.MeasurementProcess);
        }

        #region Start Type

        /// <summary>
        /// The TEM start type for this decoder.
        /// </summary>
        protected override Type StartType
        {
            get { return typeof(HttpGetMessage); }
        }

        #endregion
    }
}
