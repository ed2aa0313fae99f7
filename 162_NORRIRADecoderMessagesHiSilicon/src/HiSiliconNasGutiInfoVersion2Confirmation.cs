using NORRIRA.Decoder.Framework;
using System;
using System.ComponentModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>
    /// This message class HiSiliconNasGutiInfoVersion2Confirmation is used to decode the
    /// NAS GUTI information confirmation.
    /// </summary>
    [Serializable,
    GeneratedCode("EMPSL", "2.0 (C#.NET)"),
    global::System.ComponentModel.DisplayName("NAS GUTI Info Version 2 Confirmation"),
    NORRIRA.Decoder.Framework.MessageIdentification.Message((NORRIRA.IdentityRepository.MessageIdentity)(65438)),
    NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(2886, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconCommandResponseMessage))]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
    public class HiSiliconNasGutiInfoVersion2Confirmation : HiSiliconCommandResponseMessage
    {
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
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconNasGutiInfoVersion2Confirmation));
        }

        /// <summary>
        /// Internal method on identification of ths message type asked to create new instances
        /// </summary>
        /// <param name="identity">MessageIdentity associated with data input</param>
        /// <param name="data">Data from which to decode message</param>
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new HiSiliconNasGutiInfoVersion2Confirmation(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HiSiliconNasGutiInfoVersion2Confirmation"/> class.
        /// </summary>
        protected HiSiliconNasGutiInfoVersion2Confirmation(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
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

            // Decode ueNasGuti
            {
                IeUeNasGuti field = new IeUeNasGuti(); field.Decode(frame, cursor, context);
                UeNasGuti = field;
            }
        }

        #endregion


        #region Fields

        IeUeNasGuti m_ueNasGuti;

        #endregion

        #region Properties

        public IeUeNasGuti UeNasGuti
        {
            get { return m_ueNasGuti; }
            internal set { m_ueNasGuti = value; }
        }
        #endregion
    }
}
