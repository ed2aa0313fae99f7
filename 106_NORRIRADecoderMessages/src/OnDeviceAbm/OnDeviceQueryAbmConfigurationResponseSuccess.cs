using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.OnDeviceAbm
{
    /// <summary>
    /// Response Message for the On Device ABM Query Request
    /// </summary>
    [Serializable]
    [ParentMessage(new byte[] { 0x14, 0x02 }, typeof(OnDeviceAbmMessage))]
    [Message(MessageIdentity.OnDeviceQueryAbmConfigurationResponseSuccess)]
    [DisplayName("Query ABM Configuration Response Success")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceQueryAbmConfigurationResponseSuccess : OnDeviceAbmMessage
    {

        private System.Collections.ObjectModel.ReadOnlyCollection<IeAbmConfigurationPerRat> m_listOfSettingsPerRat;

        private byte m_numberOfRatSettings;

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceQueryAbmConfigurationResponseSuccess));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceQueryAbmConfigurationResponseSuccess(identity, data);
        }

        protected OnDeviceQueryAbmConfigurationResponseSuccess(MessageIdentity identity, Frame data)
                    : base(identity, data)
        {

        }

        public byte NumberOfRatSettings
        {
            get
            {
                return this.m_numberOfRatSettings;
            }
            internal set
            {
                this.m_numberOfRatSettings = value;
            }
        }

        public System.Collections.ObjectModel.ReadOnlyCollection<IeAbmConfigurationPerRat> ListOfSettingsPerRat
        {
            get
            {
                if ((this.m_listOfSettingsPerRat == null))
                {
                    this.m_listOfSettingsPerRat = new System.Collections.ObjectModel.ReadOnlyCollection<IeAbmConfigurationPerRat>(new System.Collections.Generic.List<IeAbmConfigurationPerRat>());
                }
                return this.m_listOfSettingsPerRat;
            }
            internal set
            {
                this.m_listOfSettingsPerRat = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            this.NumberOfRatSettings = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

            var listOfEntriesCapacity = ((NumberOfRatSettings > 256) ? 256 : NumberOfRatSettings);
            var elements = new System.Collections.Generic.List<IeAbmConfigurationPerRat>(listOfEntriesCapacity);

            for (int i = 0; i < 256 && i < NumberOfRatSettings; i++)
            {
                var element = new IeAbmConfigurationPerRat();
                element.Decode(frame, cursor, context);
                elements.Add(element);
            }

            this.ListOfSettingsPerRat = new System.Collections.ObjectModel.ReadOnlyCollection<IeAbmConfigurationPerRat>(elements);
        }
    }
}
