using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.OnDeviceAbm
{
    #region Class OnDeviceSetAbmConfigurationRequest

    [System.ComponentModel.DisplayName("Set ABM Configuration Request")]
    [Serializable]
    [MessageIdentification.Message(MessageIdentity.OnDeviceSetAbmConfigurationRequest)]
    [MessageIdentification.ParentMessage(new byte[] { 0x13, 0x01 }, typeof(OnDeviceAbmMessage))]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceSetAbmConfigurationRequest : OnDeviceAbmMessage
    {
        #region Fields


        #endregion Fields

        #region Identify NEW_MESSAGE_CREATION_POINT

        protected new static DataModel.Message IdentifyMessage(HierarchyManager  manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceSetAbmConfigurationRequest));
            
        }

        protected new static DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            
            
            return new OnDeviceSetAbmConfigurationRequest(identity, data);
        }

        #endregion Identify NEW_MESSAGE_CREATION_POINT

        #region Constructors

        protected OnDeviceSetAbmConfigurationRequest(MessageIdentity identity, Frame data) : base(identity, data) 
        {
            
        }

        #endregion Constructors

        #region Properties

        public byte NumberOfRatSettings
        {
            get
            {
                
                return m_numberOfRatSettings;
            }
            
            internal set
            {
                
                m_numberOfRatSettings = value;
                
            }
        }
        private byte m_numberOfRatSettings;
        public System.Collections.ObjectModel.ReadOnlyCollection<IeAbmConfigurationPerRat> ListOfSettingsPerRat
        {
            get
            {
                
                if (this.m_listOfSettingsPerRat == null)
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
        private System.Collections.ObjectModel.ReadOnlyCollection<IeAbmConfigurationPerRat> m_listOfSettingsPerRat;

        #endregion Properties

        #region Decode

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            
            base.DecodeMessage(frame, cursor, context);
            this.NumberOfRatSettings = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            int listOfSettingsPerRatRawListSize = System.Math.Min((int)256, (int)this.NumberOfRatSettings);
            System.Collections.Generic.List<IeAbmConfigurationPerRat> objectsListOfSettingsPerRat = new System.Collections.Generic.List<IeAbmConfigurationPerRat>(listOfSettingsPerRatRawListSize);
            for (int i_listOfSettingsPerRat = 0; ((i_listOfSettingsPerRat < 256) 
                        && (i_listOfSettingsPerRat < this.NumberOfRatSettings)); i_listOfSettingsPerRat = (i_listOfSettingsPerRat + 1))
            {
                IeAbmConfigurationPerRat objectListOfSettingsPerRat = new IeAbmConfigurationPerRat();
                objectListOfSettingsPerRat.Decode(frame, cursor, context);
                objectsListOfSettingsPerRat.Add(objectListOfSettingsPerRat);
            }
            this.ListOfSettingsPerRat = new System.Collections.ObjectModel.ReadOnlyCollection<IeAbmConfigurationPerRat>(objectsListOfSettingsPerRat);
            
        }

        #endregion Decode
    }

    #endregion Class OnDeviceSetAbmConfigurationRequest
}
