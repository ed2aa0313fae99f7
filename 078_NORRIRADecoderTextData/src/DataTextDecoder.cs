/*
 * Declares the text decoder for data messages, with the DataMessage formatter class as its start
 * type and two producer identities as its supported items.
 */
using System;
using System.Text;

using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Data
{
    /// <summary>
    /// Defines the Data Text decoder. (Filnet capture format)
    /// </summary>
    public class DataTextDecoder : NORRIRA.Decoder.Framework.Text.Decoder
    {
        #region Protected Members

        protected override Type StartType
        {
            // This is the static formatter class in this namespace, not the message model type.
            get { return typeof(DataMessage); }
        }
        #endregion
        protected override void OnRegisterSupportedItems()
        {
            AddSupportedItem(ProducerIdentity.DataTextDecoder);
            AddSupportedItem(ProducerIdentity.DataClientFilnet);
        }
    }
}
