using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// GPRS Indicators message.
    /// </summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)"), ParentMessage(20980, typeof(QualcommGsmLogrecordMessage)), Message(34548), DisplayName("GPRS Indicators")]
    public class QualcommGprsIndicators : QualcommGsmLogrecordMessage
    {
        private byte eds;
        private byte edt;

        /// <summary>
        /// Create instance via <see cref="Message.Identifier"/>.
        /// </summary>
        /// <param name="manager"> Contains all identified messages. </param>
        /// <param name="cursor"> Contains the current position in the frame. </param>
        /// <param name="data"> Contains the current frame. </param>
        /// <param name="context"> Contains additional information about the current identification. </param>
        /// <returns> An instance of <see cref="QualcommGprsIndicators"/> if the current identification succeeded. Null if the identification failed. </returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommGprsIndicators));
        }

        /// <summary>
        /// Create instance via <see cref="Message.Factory"/>.
        /// </summary>
        /// <param name="identity"> Contains identity of the message to create. </param>
        /// <param name="data"> Contains data which actually defines the message (same as <see cref="Message.Frame"/>). </param>
        /// <returns> An instance of <see cref="QualcommGprsIndicators"/>. </returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommGprsIndicators(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="QualcommGprsIndicators"/> class.
        /// </summary>
        /// <param name="identity"> Contains the identity of the created instance. See also <see cref="Message.Identity"/> </param>
        /// <param name="data"> Contains the data which defines the current message. See also <see cref="Message.Frame"/> </param>
        protected QualcommGprsIndicators(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }

        /// <summary>
        /// RA_COLOUR - BIT 1-3 Routing Area Colour
        /// This field is used to differentiate the 
        /// Routing Areas.
        /// </summary>
        public Byte RaColor
        {
            get
            {
                return this.eds;
            }

            internal set
            {
                this.eds = value;
            }
        }

        /// <summary>
        /// SI13_POSITION - BIT 1-2
        /// 00 – SI13 will be sent using the Normal SI procedure.
        /// 01 – SI13 will be sent on extended BCCH.
        /// 10 – SI13 will be sent on SACCH on BCCH carrier (if the BCCH carrier is combined) or 
        /// dedicated channels (in case the BCCH carrier is not combined)
        /// 11 – Reserved
        /// </summary>
        public Byte SI13Position
        {
            get
            {
                return this.edt;
            }

            internal set
            {
                this.edt = value;
            }
        }

        /// <summary>
        /// Decodes the given data.
        /// <param name="frame"> Contains the data to decode. </param>
        /// <param name="cursor"> Contains the current position in the given data. </param>
        /// <param name="context"> Contains additional information about decoding process. </param>
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            this.RaColor = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            this.SI13Position = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
