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
    /// WifiMediaList                                                                        [2] EXPLICIT  SEQUENCE OF WifiMediaType
    ///</code></para>
    /// </summary>
    /// <remarks>
    /// <para><code>
    /// LANSARO-Decoder.Messages.Lansaro
    /// %MsgCpp.type = struct_message_t
    /// %MsgCpp.message_id = IeWifiMediaList::kIeId
    /// %MsgCnv.type = kConv_Message
    ///
    /// IeWifiMediaList ::= SEQUENCE from asn.1
    /// {
    /// ie_length;
    /// wifiMediaTypes[];
    /// }
    ///</code></para>
    /// </remarks>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeWifiMediaList
    {
        private ReadOnlyCollection<WifiMediaTypesElement> m_wifiMediaTypes;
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
        /// <para>Access to the SEQUENCE OF field WifiMediaTypes.</para>
        /// </summary>
        public ReadOnlyCollection<WifiMediaTypesElement> WifiMediaTypes
        {
            internal set
            {
                m_wifiMediaTypes = value;
                return;
            }
            get
            {
                if (ReferenceEquals(m_wifiMediaTypes, null))
                {
                    m_wifiMediaTypes = new ReadOnlyCollection<WifiMediaTypesElement>(new List<WifiMediaTypesElement>());
                }
                return m_wifiMediaTypes;
            }
        }
        
        /// <summary>
        /// <para>This function will parse the given cursor and forms an IeWifiMediaList.</para>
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
                List<WifiMediaTypesElement> wifiMediaTypes = new List<WifiMediaTypesElement>();
                while (cursor.BitsLeft > 0)
                {
                    WifiMediaTypesElement wifiMediaTypes_element = new WifiMediaTypesElement();
                    wifiMediaTypes_element.Decode(frame, cursor, context);
                    wifiMediaTypes.Add(wifiMediaTypes_element);
                }
                WifiMediaTypes = new ReadOnlyCollection<WifiMediaTypesElement>(wifiMediaTypes);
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
        /// WifiMediaTypesElement ::= SEQUENCE
        ///{
        ///    tag    IeAsn1DerTag,
        ///    wifiMediaType    IeWifiMediaType
        ///}
        ///</code></para>
        /// </summary>
        /// <remarks>
        /// <para><code>
        /// class MsgCpp::SEQUENCE(ASN1::SEQUENCE_TYPE)
        /// {
        /// %MsgCpp.type = sequence_message_t
        ///     IeAsn1DerTag  tag;
        ///     IeWifiMediaType  wifiMediaType;
        /// %MsgCpp.decode += tag;
        /// %MsgCpp.decode += wifiMediaType;
        ///};
        /// #SEQUENCE is used to specify sequence TLVs.
        ///</code></para>
        /// </remarks>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class WifiMediaTypesElement
        {
            private IeAsn1DerTag m_tag;
            private IeWifiMediaType m_wifiMediaType;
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
            /// <para>Access to the field wifiMediaType.</para>
            /// </summary>
            public IeWifiMediaType WifiMediaType
            {
                internal set
                {
                    m_wifiMediaType = value;
                    return;
                }
                get
                {
                    return m_wifiMediaType;
                }
            }
            
            /// <summary>
            /// <para>This function will parse the given cursor and forms an WifiMediaTypesElement.</para>
            /// </summary>
            /// <param name="frame">Contains the data are going to be Decoded.</param>
            /// <param name="cursor">Current position of bit buffer in the stream.</param>
            /// <param name="context">Decoder framework context</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1DerTag tag = new IeAsn1DerTag();
                tag.Decode(frame, cursor, context);
                Tag = tag;
                IeWifiMediaType wifiMediaType = new IeWifiMediaType();
                wifiMediaType.Decode(frame, cursor, context);
                WifiMediaType = wifiMediaType;
                return;
            }
        }
    }
}
