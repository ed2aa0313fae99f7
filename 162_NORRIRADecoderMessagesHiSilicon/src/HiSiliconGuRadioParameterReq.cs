using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [global::System.Serializable()]
    [Message(MessageIdentity.hisiliconGuRadioParameterReq)]
    [global::System.ComponentModel.DisplayName("Radio Parameter Request")]
    [ParentMessage((int)MessageIdentity.HiSiliconCommandRequestInd, typeof(HiSiliconCommandRequestMessage))]
    [MessagePath("Mode Reports;HiSilicon;GU Status;Generic GU Messages")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconGuRadioParameterReq : HiSiliconCommandRequestMessage
    {
        /// <summary>
        /// This method is called during creation to identify the message. 
        /// If the message should go through decoding, the DecodedMessage.InternalCreateMessage method should be called. 
        /// You should not create and populate members of the message here as the DecoderMain should do this automatically.
        /// Messages that are not selected for decoding will not have the decode method called. You main overriden decoding method for you message type.
        /// </summary>
        /// <returns>An instance of the message.</returns>
        protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGuRadioParameterReq));
        }

        /// <summary>
        /// Called to create the message depending on the signature. Any properties being initialized from the signature should be handled here.
        /// No data from the frame should be read.
        /// Messages that are not selected for decoding will not have the decode method called. You main overriden decoding method for you message type.
        /// </summary>
        /// <param name="identity">The signature of th emessage to be created</param>
        /// <returns>An instance of the message.</returns>
        /// <seealso cref="DecoderSupported"/>
        protected static DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconGuRadioParameterReq(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the HiSiliconGuRadioParameterReq class.
        /// </summary>
        protected HiSiliconGuRadioParameterReq(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        private GuSwitch guSwitch; public GuSwitch GuSwitch
        {
            get
            {
                return this.guSwitch;
            }
            internal set
            {
                this.guSwitch = value;
            }
        }

        private ushort reportPeriod; public ushort ReportPeriod
        {
            get
            {
                return this.reportPeriod;
            }
            internal set
            {
                this.reportPeriod = value;
            }
        }

        /// <summary>
        /// This message override should decode the relevant message data. It is called if the message was configured for decoding at decoder startup.
        /// </summary>
        /// <param name="frame">The frame to decode from.</param>
        /// <param name="cursor">The cursor to decode from. It should be positioned at the start of this blocks tag.</param>
        /// <param name="context">DecodeContext instance that provides decoding services.</param>
        /// <exception cref="DecoderException">Raised if a general decoding category error occurs.</exception>
        /// <exception cref="BlockDecodingException">Raised if an error occurs that means that decoding of the rest of the blocks contents are impossible.</exception>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            int iTmp = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            this.GuSwitch = (GuSwitch)iTmp;
            cursor.Move(8);
            this.ReportPeriod = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (reportPeriod < 500 || reportPeriod > 2000)
            {
                context.AddRangeFaultWarning("0xFC0B", reportPeriod, "it should be in [500 2000]", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
        }
    }
}
