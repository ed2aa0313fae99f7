using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pctel
{

    /// <summary>
    /// <para>This message has the following structure according to ASN.1.</para>
    /// <para><code>
    /// TransmitDiversityBlockSequence               =VALUE-3    [256]    SEQUENCE OF TransmitDiversityBlock
    ///</code></para>
    /// </summary>
    /// <remarks>
    /// <para><code>
    /// LANSARO-Decoder.Messages.Lansaro
    /// %MsgCpp.type = struct_message_t
    /// %MsgCpp.message_id = IeTransmitDiversityBlockSequence::kIeId
    /// %MsgCnv.type = kConv_ExtraInformation_LteIrat
    ///
    /// IeTransmitDiversityBlockSequence::=  SEQUENCE from asn.1
    /// {
    ///     ie_length;
    ///     transmitDiversityBlocks[];
    /// }
    ///</code></para>
    /// </remarks>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTransmitDiversityBlockSequence
    {
        private ReadOnlyCollection<TransmitDiversityBlocksElement> m_transmitDiversityBlocks;
        private IeAsn1DerLength m_ieLength;
        /// <summary>
        /// <para>Access to the field ie_length.</para>
        /// </summary>
        public IeAsn1DerLength IeLength
        {
            internal set
            {
                m_ieLength = value;
                return;
            }
            get
            {
                return m_ieLength;
            }
        }
        
        /// <summary>
        /// <para>Access to the SEQUENCE OF field TransmitDiversityBlocks.</para>
        /// </summary>
        public ReadOnlyCollection<TransmitDiversityBlocksElement> TransmitDiversityBlocks
        {
            internal set
            {
                m_transmitDiversityBlocks = value;
                return;
            }
            get
            {
                if (ReferenceEquals(m_transmitDiversityBlocks, null))
                {
                    m_transmitDiversityBlocks = new ReadOnlyCollection<TransmitDiversityBlocksElement>(new List<TransmitDiversityBlocksElement>());
                }
                return m_transmitDiversityBlocks;
            }
        }
        
        /// <summary>
        /// <para>This function will parse the given cursor and forms an IeTransmitDiversityBlockSequence.</para>
        /// </summary>
        /// <param name="frame">Contains the data are going to be Decoded.</param>
        /// <param name="cursor">Current position of bit buffer in the stream.</param>
        /// <param name="context">Decoder framework context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1DerLength ieLength = new IeAsn1DerLength();
            ieLength.Decode(frame, cursor, context);
            IeLength = ieLength;
            cursor.PushBitLimit((int)this.IeLength.Value * 8);
            try
            {
                List<TransmitDiversityBlocksElement> transmitDiversityBlocks = new List<TransmitDiversityBlocksElement>();
                while (cursor.BitsLeft > 0)
                {
                    TransmitDiversityBlocksElement transmitDiversityBlocks_element = new TransmitDiversityBlocksElement();
                    transmitDiversityBlocks_element.Decode(frame, cursor, context);
                    transmitDiversityBlocks.Add(transmitDiversityBlocks_element);
                }
                TransmitDiversityBlocks = new ReadOnlyCollection<TransmitDiversityBlocksElement>(transmitDiversityBlocks);
            }
            finally
            {
                cursor.PopBitLimit();
            }
            return;
        }
        
        /// <summary>
        /// <para>This message has the following structure according to ASN.1.</para>
        /// <para><code>
        /// TransmitDiversityBlocksElement ::= SEQUENCE
        ///{
        ///    tag        IeAsn1DerTag,
        ///    transmitDiversityBlock        IeTransmitDiversityBlock
        ///}
        ///</code></para>
        /// </summary>
        /// <remarks>
        /// <para><code>
        /// class MsgCpp::SEQUENCE(ASN1::SEQUENCE_TYPE)
        /// {
        ///    #
        /// #    Message    IeTransmitDiversityBlockSequence::TransmitDiversityBlocksElement
        /// #    IeId        IeTransmitDiversityBlockSequence::CLASS_ID
        /// #    Converter    kConv_ExtraInformation_LteIrat
        /// #    Type        struct_unknown_t
        /// #
        ///    %MsgCpp.type = sequence_message_t
        ///
        ///    IeAsn1DerTag                   tag;
        ///    IeTransmitDiversityBlock     transmitDiversityBlock;
        ///
        ///    %MsgCpp.decode += tag;
        ///    %MsgCpp.decode += transmitDiversityBlock;
        ///}
        /// #    Description        : SEQUENCE is used to specify sequence TLVs.
        ///</code></para>
        /// </remarks>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TransmitDiversityBlocksElement
        {
            private IeAsn1DerTag m_tag;
            private IeTransmitDiversityBlock m_transmitDiversityBlock;
            /// <summary>
            /// <para>Access to the field tag.</para>
            /// </summary>
            public IeAsn1DerTag Tag
            {
                internal set
                {
                    m_tag = value;
                    return;
                }
                get
                {
                    return m_tag;
                }
            }
            
            /// <summary>
            /// <para>Access to the field transmitDiversityBlock.</para>
            /// </summary>
            public IeTransmitDiversityBlock TransmitDiversityBlock
            {
                internal set
                {
                    m_transmitDiversityBlock = value;
                    return;
                }
                get
                {
                    return m_transmitDiversityBlock;
                }
            }
            
            /// <summary>
            /// <para>This function will parse the given cursor and forms an TransmitDiversityBlocksElement.</para>
            /// </summary>
            /// <param name="frame">Contains the data are going to be Decoded.</param>
            /// <param name="cursor">Current position of bit buffer in the stream.</param>
            /// <param name="context">Decoder framework context</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1DerTag tag = new IeAsn1DerTag();
                tag.Decode(frame, cursor, context);
                Tag = tag;
                IeTransmitDiversityBlock transmitDiversityBlock = new IeTransmitDiversityBlock();
                transmitDiversityBlock.Decode(frame, cursor, context);
                TransmitDiversityBlock = transmitDiversityBlock;
                return;
            }
        }
    }
}
