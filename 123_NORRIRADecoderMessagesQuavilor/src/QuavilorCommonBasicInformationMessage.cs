using System;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Quavilor
{
    [Serializable]
    [MessageAttribute(MessageIdentity.QuavilorCommonBasicInformation)]
    [ParentMessageAttribute(new byte[] { 1, 0 }, typeof(QuavilorMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Common Basic Information Message")]
    public class QuavilorCommonBasicInformationMessage : QuavilorMessage
    {
        #region Identification methods ------------------------------------------

        /// <summary>
        /// Identifies the message and creates a raw message from the passed in data.
        /// </summary>
        /// <param name="manager"></param>
        /// <param name="cursor"></param>
        /// <param name="data"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorCommonBasicInformationMessage));
        }

        /// <summary>
        /// Creates the raw message for the given identity and data.
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QuavilorCommonBasicInformationMessage(identity, data);
        }

        /// <summary>
        /// Constructor used internally to generate a raw message.
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="data"></param>
        protected QuavilorCommonBasicInformationMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            :
            base(identity, data)
        {

        }

        #endregion ------------------------------------------

        #region Accessor methods ---------------------
        private IeTimestamp _timestamp;
        public IeTimestamp Timestamp
        {
            get
            {
                return this._timestamp;
            }
            internal set
            {
                this._timestamp=value;
            }
        }
        private CommonRAT _rat;
        public CommonRAT RAT
        {
            get
            {
                return this._rat;
            }
            internal set
            {
                this._rat=value;
            }
        }
        private ModemStatus _modemStatus;
        public ModemStatus ModemStatus
        {
            get
            {
                return this._modemStatus;
            }
            internal set
            {
                this._modemStatus=value;
            }
        }
        private MimoType _mimoType;
        public MimoType MimoType
        {
            get
            {
                return this._mimoType;
            }
            internal set
            {
                this._mimoType=value;
            }
        }
        private uint _rxFrequency;
        public uint RxFrequency
        {
            get
            {
                return this._rxFrequency;
            }
            internal set
            {
                this._rxFrequency=value;
            }
        }
        private uint _txFrequency;
        public uint TxFrequency
        {
            get
            {
                return this._txFrequency;
            }
            internal set
            {
                this._txFrequency=value;
            }
        }
        #endregion ------------------------------------------

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeTimestamp timestamp=new IeTimestamp();
            timestamp.Decode (frame, cursor, context);
            this.Timestamp=timestamp;
            int rat=(int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            this.RAT=(CommonRAT)rat;
            int modemStatus=(int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            this.ModemStatus=(ModemStatus)modemStatus;
            int mimoType=(int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            this.MimoType=(MimoType)mimoType;
            this.RxFrequency=DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TxFrequency=DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
    }
}
