using System;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.Data
{
    [Serializable]
    [DisplayName("Session Error Report")]
    [MessageAttribute(MessageIdentity.SessionErrorReport)]
    [ParentMessage(170, typeof(DataMessage))]
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public partial class SessionErrorReport : DataMessage
    {
        private IeSessionFailure sessionFailure;
        private IeFtpBytesTransferred ftpBytesTransferred;
        private IeHttpTextBytesTransferred httpTextBytesTransferred;
        private IeHttpImageBytesTransferred httpImageBytesTransferred;
        private IeStreamingFailure streamingFailure;
        private IeClipLength clipLength;
        private IeVideoCodec videoCodec;
        private IeVideoCodecVersion videoCodecVersion;
        private IeVideoTelephonyFailure videoTelephonyFailure;
        private IeTcpConnectTimeLogged tcpConnectTimeLogged;

        protected static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
        {
            return DecodedMessage.InternalCreateMessage( manager, data, typeof ( SessionErrorReport ) );
        } // IdentifyMessage
        /// <summary>
        /// This method creates Messages according to the type specified in Identity.
        /// </summary>
        /// <param name="identity">The identity of the frame which is to be decoded.</param>
        /// <param name="data">Data buffer containing the frame</param>
        /// <returns>The Message object created with the input frame and the identity.</returns>
        protected static Message CreateMessage( MessageIdentity identity, Frame data )
        {
            return new SessionErrorReport( identity, data );
        } // CreateMessage
        /// <summary>
        /// Optional Attribute Getters
        /// </summary>
        public IeSessionFailure OptionalsessionFailure
        {
            get
            {
                return sessionFailure;
            }
            internal set
            {
                sessionFailure = value;
            }
        } // OptionalsessionFailure
        public IeFtpBytesTransferred OptionalftpBytesTransferred
        {
            get
            {
                return ftpBytesTransferred;
            }
            internal set
            {
                ftpBytesTransferred = value;
            }
        } // OptionalftpBytesTransferred
        public IeHttpTextBytesTransferred OptionalhttpTextBytesTransferred
        {
            get
            {
                return httpTextBytesTransferred;
            }
            internal set
            {
                httpTextBytesTransferred = value;
            }
        } // OptionalhttpTextBytesTransferred
        public IeHttpImageBytesTransferred OptionalhttpImageBytesTransferred
        {
            get
            {
                return httpImageBytesTransferred;
            }
            internal set
            {
                httpImageBytesTransferred = value;
            }
        } // OptionalhttpImageBytesTransferred
        public IeStreamingFailure OptionalstreamingFailure
        {
            get
            {
                return streamingFailure;
            }
            internal set
            {
                streamingFailure = value;
            }
        } // OptionalstreamingFailure
        public IeClipLength OptionalclipLength
        {
            get
            {
                return clipLength;
            }
            internal set
            {
                clipLength = value;
            }
        } // OptionalclipLength
        public IeVideoCodec OptionalvideoCodec
        {
            get
            {
                return videoCodec;
            }
            internal set
            {
                videoCodec = value;
            }
        } // OptionalvideoCodec
        public IeVideoCodecVersion OptionalvideoCodecVersion
        {
            get
            {
                return videoCodecVersion;
            }
            internal set
            {
                videoCodecVersion = value;
            }
        } // OptionalvideoCodecVersion
        public IeVideoTelephonyFailure OptionalvideoTelephonyFailure
        {
            get
            {
                return videoTelephonyFailure;
            }
            internal set
            {
                videoTelephonyFailure = value;
            }
        } // OptionalvideoTelephonyFailure
        public IeTcpConnectTimeLogged OptionaltcpConnectTimeLogged
        {
            get
            {
                return tcpConnectTimeLogged;
            }
            internal set
            {
                tcpConnectTimeLogged = value;
            }
        } // OptionaltcpConnectTimeLogged
        /// <summary>
        /// This method decodes the message from the frame data. This would be used when ever we have to create a message
        /// after the Identification process is complete.
        /// </summary>
        protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            base.DecodeMessage( frame, cursor, context );
            bool err=false;
            while(!err)
            {
                // Binding The Instance for the Optional as sessionFailure
                if( OptionalsessionFailure == null )
                {
                    if( DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 8, 106 ) )
                    {
                        // The Instance for the Optional decodedMessage
                        IeSessionFailure optionalsessionFailure = new IeSessionFailure();
                        optionalsessionFailure.Decode( frame, cursor, context );
                        OptionalsessionFailure = optionalsessionFailure;
                        continue;
                    }
                }

                // Binding The Instance for the Optional as ftpBytesTransferred
                if( OptionalftpBytesTransferred == null )
                {
                    if( DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 8, 107 ) )
                    {
                        // The Instance for the Optional decodedMessage
                        IeFtpBytesTransferred optionalftpBytesTransferred = new IeFtpBytesTransferred();
                        optionalftpBytesTransferred.Decode( frame, cursor, context );
                        OptionalftpBytesTransferred = optionalftpBytesTransferred;
                        continue;
                    }
                }

                // Binding The Instance for the Optional asn_httpTextBytesTransferred
                if( OptionalhttpTextBytesTransferred == null )
                {
                    if( DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 8, 108 ) )
                    {
                        // The Instance for the Optional decodedMessage
                        IeHttpTextBytesTransferred optionalhttpTextBytesTransferred = new IeHttpTextBytesTransferred();
                        optionalhttpTextBytesTransferred.Decode( frame, cursor, context );
                        OptionalhttpTextBytesTransferred = optionalhttpTextBytesTransferred;
                        continue;
                    }
                }

                // Binding The Instance for the Optional asn_httpImageBytesTransferred
                if( OptionalhttpImageBytesTransferred == null )
                {
                    if( DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 8, 109 ) )
                    {
                        // The Instance for the Optional decodedMessage
                        IeHttpImageBytesTransferred optionalhttpImageBytesTransferred = new IeHttpImageBytesTransferred();
                        optionalhttpImageBytesTransferred.Decode( frame, cursor, context );
                        OptionalhttpImageBytesTransferred = optionalhttpImageBytesTransferred;
                        continue;
                    }
                }

                // Binding The Instance for the Optional asn_streamingFailure
                if( OptionalstreamingFailure == null )
                {
                    if( DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 8, 110 ) )
                    {
                        // The Instance for the Optional decodedMessage
                        IeStreamingFailure optionalstreamingFailure = new IeStreamingFailure();
                        optionalstreamingFailure.Decode( frame, cursor, context );
                        OptionalstreamingFailure = optionalstreamingFailure;
                        continue;
                    }
                }

                // Binding The Instance for the Optional asn_clipLength
                if( OptionalclipLength == null )
                {
                    if( DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 8, 111 ) )
                    {
                        // The Instance for the Optional decodedMessage
                        IeClipLength optionalclipLength = new IeClipLength();
                        optionalclipLength.Decode( frame, cursor, context );
                        OptionalclipLength = optionalclipLength;
                        continue;
                    }
                }

                // Binding The Instance for the Optional as asn_videoCodec
                if( OptionalvideoCodec == null )
                {
                    if( DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 8, 122 ) )
                    {
                        // The Instance for the Optional decodedMessage
                        IeVideoCodec optionalvideoCodec = new IeVideoCodec();
                        optionalvideoCodec.Decode( frame, cursor, context );
                        OptionalvideoCodec = optionalvideoCodec;
                        continue;
                    }
                }

                // Binding The Instance for the Optional asn_videoCodecVersion
                if( OptionalvideoCodecVersion == null )
                {
                    if( DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 8, 123 ) )
                    {
                        // The Instance for the Optional decodedMessage
                        IeVideoCodecVersion optionalvideoCodecVersion = new IeVideoCodecVersion();
                        optionalvideoCodecVersion.Decode( frame, cursor, context );
                        OptionalvideoCodecVersion = optionalvideoCodecVersion;
                        continue;
                    }
                }

                // Binding The Instance for the Optional asn_videoTelephonyFailure
                if( OptionalvideoTelephonyFailure == null )
                {
                    if( DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 8, 124 ) )
                    {
                        // The Instance for the Optional decodedMessage
                        IeVideoTelephonyFailure optionalvideoTelephonyFailure = new IeVideoTelephonyFailure();
                        optionalvideoTelephonyFailure.Decode( frame, cursor, context );
                        OptionalvideoTelephonyFailure = optionalvideoTelephonyFailure;
                        continue;
                    }
                }

                // Binding The Instance for the Optional tcpConnectTimeLogged
                if( OptionaltcpConnectTimeLogged == null )
                {
                    if( DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 8, 125 ) )
                    {
                        // The Instance for the Optional decodedMessage
                        IeTcpConnectTimeLogged optionaltcpConnectTimeLogged = new IeTcpConnectTimeLogged();
                        optionaltcpConnectTimeLogged.Decode( frame, cursor, context );
                        OptionaltcpConnectTimeLogged = optionaltcpConnectTimeLogged;
                        continue;
                    }
                }
                err=true;

            }

        }

    }

}
