using NORRIRA.Decoder.Framework;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>
    /// This message class HiSiliconAgentMultiEquipmentChannelInfoAck is used to decode the
    /// acknowledgement carrying the channel status of multiple user equipments.
    /// </summary>
    [Serializable,
    GeneratedCode("EMPSL", "2.0 (C#.NET)"),
    global::System.ComponentModel.DisplayName("Multi Equipment Channel Info Acknowledgement"),
    NORRIRA.Decoder.Framework.MessageIdentification.Message((NORRIRA.IdentityRepository.MessageIdentity)(65476)),
    NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(1342177376, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconCommandResponseMessage))]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
    public class HiSiliconAgentMultiEquipmentChannelInfoAck : HiSiliconCommandResponseMessage
    {
        #region Fields

        private ReadOnlyCollection<IeHiSiliconUeStatus> m_userEquipment;

        #endregion

        #region Properties

        public ReadOnlyCollection<IeHiSiliconUeStatus> UserEquipment
        {
            get
            {
                if (m_userEquipment == null) m_userEquipment = new ReadOnlyCollection<IeHiSiliconUeStatus>(new List<IeHiSiliconUeStatus>());

                return m_userEquipment;
            }
            internal set { m_userEquipment = value; }
        }
        #endregion
        #region Methods

        /// <summary>
        /// Internal method called to identify this message on reception of a DataFrame with given MessageIdentity
        /// </summary>
        /// <param name="manager">MessageManager</param>
        /// <param name="cursor">Cursor pointing to current parsing position</param>
        /// <param name="data">DataFrame being received and parsed</param>
        /// <param name="context">Context during message Identification</param>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {

            //Create new instance of the message type from within this method
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconAgentMultiEquipmentChannelInfoAck));
        }

        /// <summary>
        /// Internal method on identification of ths message type asked to create new instances
        /// </summary>
        /// <param name="identity">MessageIdentity associated with data input</param>
        /// <param name="data">Data from which to decode message</param>
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new HiSiliconAgentMultiEquipmentChannelInfoAck(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HiSiliconAgentMultiEquipmentChannelInfoAck"/> class.
        /// </summary>
        protected HiSiliconAgentMultiEquipmentChannelInfoAck(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Method for decoding a message.
        /// </summary>
        /// <param name="frame">DataFrame containing encoded data</param>
        /// <param name="cursor">Cursor containing the current parsing position</param>
        /// <param name="context">DecoderContext</param>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            //Decode fields of base classes
            base.DecodeMessage(frame, cursor, context);

            // Decode userEquipment

            List<IeHiSiliconUeStatus> tempuserEquipment = new List<IeHiSiliconUeStatus>(16);
            // Decode userEquipment
            {
                for (int i = 0; i < 16; i++)
                {
                    IeHiSiliconUeStatus field = new IeHiSiliconUeStatus(); field.Decode(frame, cursor, context);
                    tempuserEquipment.Add(field);
                }
                UserEquipment = new ReadOnlyCollection<IeHiSiliconUeStatus>(tempuserEquipment);
            }
        }

        #endregion
    }
}
