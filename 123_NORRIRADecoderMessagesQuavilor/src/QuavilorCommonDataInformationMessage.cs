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
    [MessageAttribute(MessageIdentity.QuavilorCommonDataInformation)]
    [ParentMessageAttribute(new byte[] { 1, 2 }, typeof(QuavilorMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Common Data Information")]
    public class QuavilorCommonDataInformationMessage : QuavilorMessage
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorCommonDataInformationMessage));
        }

        /// <summary>
        /// Creates the raw message for the given identity and data.
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QuavilorCommonDataInformationMessage(identity, data);
        }

        /// <summary>
        /// Constructor used internally to generate a raw message.
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="data"></param>
        protected QuavilorCommonDataInformationMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            :
            base(identity, data)
        {

        }

        #endregion ------------------------------------------

        #region Accessor methods ---------------------
        private IeTimestamp _timestamp;
        public IeTimestamp timestamp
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
        private uint _downlinkBytes;
        public uint DownlinkBytes
        {
            get
            {
                return this._downlinkBytes;
            }
            internal set
            {
                this._downlinkBytes=value;
            }
        }
        private uint _uplinkBytes;
        public uint UplinkBytes
        {
            get
            {
                return this._uplinkBytes;
            }
            internal set
            {
                this._uplinkBytes=value;
            }
        }
        private TagBler _optionalBler;
        public TagBler OptionalBler
        {
            get
            {
                return this._optionalBler;
            }
            internal set
            {
                this._optionalBler=value;
            }
        }
        #endregion ------------------------------------------

        #region Decoding method ------------------
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeTimestamp ie_timestamp=new IeTimestamp();
            ie_timestamp.Decode (frame, cursor, context);
            this.timestamp=ie_timestamp;
            this.DownlinkBytes=DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.UplinkBytes=DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            if(cursor.BitsLeft<160)
            {
                return;
            }
            TagBler tagBler=new TagBler();
            tagBler.Decode (frame, cursor, context);
            this.OptionalBler=tagBler;
        }

        #endregion ------------------

        #region Private submessages ---------------------
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagBler
        {
            private byte _downlinkThroughput;
            public byte DownlinkThroughput
            {
                get
                {
                    return this._downlinkThroughput;
                }
                internal set
                {
                    this._downlinkThroughput=value;
                }
            }
            private byte _uplinkThroughput;
            public byte UplinkThroughput
            {
                get
                {
                    return this._uplinkThroughput;
                }
                internal set
                {
                    this._uplinkThroughput=value;
                }
            }
            private uint _downlinkBler;
            private uint _uplinkBler;
            private uint _downlinkFer;
            private uint _uplinkFer;
            private uint _timeDifference;
            public uint DownlinkBler_x100
            {
                get
                {
                    return this._downlinkBler;
                }
                internal set
                {
                    this._downlinkBler=value;
                }
            }
            public uint UplinkBler_x100
            {
                get
                {
                    return this._uplinkBler;
                }
                internal set
                {
                    this._uplinkBler=value;
                }
            }
            public uint DownlinkFer_x100
            {
                get
                {
                    return this._downlinkFer;
                }
                internal set
                {
                    this._downlinkFer=value;
                }
            }
            public uint UplinkFer_x100
            {
                get
                {
                    return this._uplinkFer;
                }
                internal set
                {
                    this._uplinkFer=value;
                }
            }
            public uint TimeDifference_us
            {
                get
                {
                    return this._timeDifference;
                }
                internal set
                {
                    this._timeDifference=value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.DownlinkThroughput=0;
                this.UplinkThroughput=0;
                this.DownlinkBler_x100=DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.UplinkBler_x100=DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.DownlinkFer_x100=DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.UplinkFer_x100=DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.TimeDifference_us=DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            }
            public TagBler()
            {
            }
        }
        #endregion --------------------------------------
    }
}
