/*
 * Builds the POLQA log configuration request, operation 0x14: a ushort item count, then one log id
 * byte and one status byte per item. PayloadLength sizes the message from the item count before
 * the constructor body runs. SetupFields then creates one byte pair per item, and the body fills
 * the pairs in the collection's enumeration order.
 */
namespace NORRIRA.Equipment.OnDevice.Messages.Polqa.Requests
{
    using System;
    using System.Collections.Generic;

    using NORRIRA.Decoder.Messages.OnDevicePolqa;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.OnDevice.Adb;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// See page 60 in PP4.5V039 atc_spec
    /// </summary>
    [Serializable]
    [System.CLSCompliant(false)]
    public class SetPolqaLogConfigurationRequest : BasePolqaRequest
    {
        #region Fields

        private UShortField numberOfItems;
        private List<Tuple<ByteField, ByteField>> configurationList;
        #endregion
        #region Properties

        // It stood nowhere: written from its caller and the fields above.
        public SetPolqaLogConfigurationRequest(ushort contextId, ICollection<Tuple<OnDevicePolqaLogId, PolqaLogConfigurationStatus>> configurationItems)
            : base(contextId, 0x14, PayloadLength(configurationItems))
        {
            SetupFields(configurationItems);
            numberOfItems.Value = (ushort) configurationItems.Count;
            var index = 0;
            foreach (var item in configurationItems)
            {
                // The enums are cast to byte, so each log id and status is sent as one byte. index
                // walks the pairs SetupFields made, one per item.
                configurationList[index].Item1.Value = (byte) item.Item1;
                configurationList[index].Item2.Value = (byte) item.Item2;
                index++;
            }
        }

        public override IList<MessageIdentity> ResponseIdentities
        {
            get
            {
                // Either of two identities counts as a reply. A fresh list is built on each get.
                return new List<MessageIdentity>
                {
                   MessageIdentity.PolqaLogConfigurationStatusResponse,
                   MessageIdentity.PolqaLogConfigurationResponse
                };
            }
        }
        #endregion

        #region ProtocolMethods
        private static ushort PayloadLength(ICollection<Tuple<OnDevicePolqaLogId, PolqaLogConfigurationStatus>> configurationItems)
        {
            // The size is two bytes for the count plus two per item. Three items give 2 + 3×2 = 8,
            // and an empty collection gives 2.
            return (ushort)(2 + (configurationItems.Count * 2));
        }
        #endregion

        private void SetupFields(ICollection<Tuple<OnDevicePolqaLogId, PolqaLogConfigurationStatus>> configurationItems)
        {
            numberOfItems = new UShortField(this);
            configurationList = new List<Tuple<ByteField, ByteField>>();
            // The collection's Count must match the one PayloadLength saw, or the declared size
            // and the number of pairs will differ.
            for (int i = 0; i < configurationItems.Count; i++)
            {
                var configItemLogCode = new ByteField(this);
                var configItemStatusCode = new ByteField(this);
                configurationList.Add(new Tuple<ByteField, ByteField>(configItemLogCode, configItemStatusCode));
            }
        }
    }
}
