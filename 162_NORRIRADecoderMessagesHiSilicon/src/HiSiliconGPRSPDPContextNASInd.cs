using System;
using System.Collections.Generic;
using System.Text;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
 {
    [global::System.Serializable()]
    [global::System.ComponentModel.DisplayName("GPRS PDP Context NAS Info")]
    [Message(MessageIdentity.hisiliconGprsPDPContextNASInd)]
    [ParentMessage(0x154E572, typeof(HiSiliconReportedDataMessage))]
    [MessagePath("Mode Reports;HiSilicon;GU Status;GSM Messages")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconGPRSPDPContextNASInd : HiSiliconReportedDataMessage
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGPRSPDPContextNASInd));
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
            return new HiSiliconGPRSPDPContextNASInd(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the HiSiliconGPRSPDPContextNASInd class.
        /// </summary>
        protected HiSiliconGPRSPDPContextNASInd(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        private uint pdpCount; public uint PdpCount
        {
            get
            {
                return this.pdpCount;
            }
            internal set
            {
                this.pdpCount = value;
            }
        }

        private ReadOnlyCollection<IeNasPdpContextProbeContents> m_nasPdpContextProbe;
        public ReadOnlyCollection<IeNasPdpContextProbeContents> NasPdpContextProbe
        {
            get
            {
                return this.m_nasPdpContextProbe ?? (this.m_nasPdpContextProbe = new ReadOnlyCollection<IeNasPdpContextProbeContents>(new List<IeNasPdpContextProbeContents>()));
            }
            internal set
            {
                this.m_nasPdpContextProbe = value;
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
            this.PdpCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); List<IeNasPdpContextProbeContents> tmpNasPdpContextProbe = new List<IeNasPdpContextProbeContents>();
            for (int i = 0; i < this.PdpCount; i++)
            {
                IeNasPdpContextProbeContents tmp = new IeNasPdpContextProbeContents();
                tmp.Decode(frame, cursor, context);
                tmpNasPdpContextProbe.Add(tmp);
            }
            this.NasPdpContextProbe = new ReadOnlyCollection<IeNasPdpContextProbeContents>(tmpNasPdpContextProbe);
        }
    }
}
