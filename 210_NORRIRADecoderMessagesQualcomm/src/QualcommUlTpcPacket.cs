using NORRIRA.Decoder.Framework;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Generated class representing the Power Control UL TPC Packet
    /// </summary>
    [MessageAttribute(16401), Serializable, System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), ParentMessageAttribute(16401, typeof(QualcommWcdmaLogrecordMessage)), DisplayName("Power Control UL TPC Packet")]
    public class QualcommUlTpcPacket : QualcommWcdmaLogrecordMessage
    {

        /// <summary>
        /// Identify the message based on the identification criteria specified.
        /// </summary>
        /// <param name="manager">HierarchyManager for building the message hierarchy</param>
        /// <param name="cursor">The cursor used to process the buffer </param>
        /// <param name="data">The Frame to be Processed</param>
        /// <param name="context">Context information to be used for identification</param>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommUlTpcPacket));
        }

        /// <summary>
        /// Creates an instance of this instance
        /// </summary>
        /// <param name="identity">Identity of the Message</param>
        /// <param name="data">The Frame instance containing the data</param>
        /// <returns>An instance of QualcommUlTpcPacket</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommUlTpcPacket(identity, data);

        }

        /// <summary>
        /// Initializes a new instance of QualcommUlTpcPacket
        /// </summary>
        /// <param name="identity">Identity of the Message</param>
        /// <param name="data">The Frame object contains the data</param>
        protected QualcommUlTpcPacket(MessageIdentity identity, Frame data) : base(identity, data)
        {

        }

        private byte numSample;

        /// <summary>
        /// Message Attribute : NumSample
        /// </summary>
        public byte NumSample
        {
            get { return this.numSample; }
            internal set { this.numSample = value; }
        }

        private byte startCfn;

        /// <summary>
        /// Message Attribute : StartCfn
        /// </summary>
        public byte StartCfn
        {
            get { return this.startCfn; }
            internal set { this.startCfn = value; }
        }

        private ReadOnlyCollection<IeUlTpcRl> m_sample_Array;

        /// <summary>
        /// Message Attribute : Sample_Array
        /// </summary>
        public ReadOnlyCollection<IeUlTpcRl> Sample_Array
        {
            get
            {
                if (this.m_sample_Array == null)
                {
                    m_sample_Array = new ReadOnlyCollection<IeUlTpcRl>(new List<IeUlTpcRl>());
                }
                return this.m_sample_Array;
            }
            internal set { this.m_sample_Array = value; }
        }


        private byte dummyValue;

        /// <summary>
        /// Message Attribute : dummy
        /// </summary>
        public byte dummy
        {
            get { return this.dummyValue; }
            internal set { this.dummyValue = value; }
        }


        /// <summary>
        /// Decodes the IE from the given frame
        /// </summary>
        /// <param name="frame">The Frame containing the bits</param>
        /// <param name="cursor">The Cursor</param>
        /// <param name="context">The Context</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            NumSample = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (NumSample > (50))
            {
                context.AddRangeFaultWarning((string)("'" + ("NumSAmple") + "'"), (object)NumSample, (string)"NumSample must be less than equal to 50", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            StartCfn = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            uint NumSample_tmp = NumSample;
            if (NumSample_tmp > (50))
            {
                NumSample_tmp = (50);
            }
            List<IeUlTpcRl> Sample_Array_tmp = new List<IeUlTpcRl>((int)NumSample_tmp);
            for (int iIndex = 0; iIndex < NumSample_tmp; iIndex++)
            {
                if ((cursor.BitsLeft <= 223)) {
                    break;
                }
                IeUlTpcRl Sample_Array_val = new IeUlTpcRl();
                Sample_Array_val.Decode(frame, cursor, context);
                Sample_Array_tmp.Add(Sample_Array_val);
            }
            Sample_Array = new ReadOnlyCollection<IeUlTpcRl>(Sample_Array_tmp);
            dummy = 0;
        }
    }
}
