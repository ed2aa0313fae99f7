using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.ComponentModel;
using System.Security.Permissions;
using System.Security.Cryptography;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Rendalor
{
    /// <summary>Implementation of a parent message.</summary>
    /// <remarks>The Header member always exist on this type.</remarks>
    [Serializable]
    [MessagePath("Mode Reports;Rendalor")]
    [Message( (MessageIdentity)0x9600 )]// 38400
    [ParentMessage( 0, typeof( DecodedMessage ) )]
    [DisplayName( "Generic Rendalor Message" )]
    public class RendalorMessage : DecodedMessage
    {
        IeRendalorHeader header = null;
        string textData = null;
        ReadOnlyCollection<byte> binaryData = null;
        string commandOrResponse = null;

        /// <summary>The information element header.</summary>
        /// <value>Instance of an <see cref="IeRendalorHeader"/> implementation.</value>
        /// <remarks>The Header member always exist on this type.</remarks>
        public IeRendalorHeader Header
        {
            get { return this.header; }
            private set { this.header = value; }
        }

        /// <summary>Text data part</summary>
        public string TextData
        {
            get { return this.textData; }
            private set { this.textData = value; }
        }

        /// <summary>Binary data part</summary>
        public ReadOnlyCollection<byte> BinaryData
        {
            get { return this.binaryData; }
            private set { this.binaryData = value; }
        }

        /// <summary>return true if a message contains binary data</summary>
        public bool ContainsBinaryData
        {
            get
            {
                // Only messages from NORRIRA/TX-RX heads
                if ((this.Header == null) || (this.Header.Direction != RendalorMessageDirection.FromScannerToPc))
                    return false;

                bool containsBinaryData = false;
                if (this.CommandOrResponse.StartsWith("FST", StringComparison.Ordinal))
                {
                    containsBinaryData = (this.BinaryData != null);
                }
                else
                    containsBinaryData = false;

                return containsBinaryData;

            }
        }

        public string CommandOrResponse
        {
            get { return this.commandOrResponse; }
            private set { this.commandOrResponse = value; }
        }
        #region Factory functions

        /// <summary>Create a new RendalorMessage instance</summary>
        /// <param name="data">The frame from which the message is decoded.</param>
        /// <returns>A new instance of a RendalorMessage specific message.</returns>
        [SuppressMessage( "Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "This method is called using reflection, see construction method in base class." )]
        protected static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context )
        {
            if (frame is DataFrame && ((DataFrame)frame).Length >= 2) // smallest possible message size
            {
                if (cursor == null)
                    cursor = new Cursor<byte>(((DataFrame)frame).Length, false);

                if (frame.ProducerIdentity == (ProducerIdentity)0xFF27)
                    cursor.BitPosition += 5; // initial pmdu type (4) + message ID (1)
                else if (frame.ProducerIdentity == (ProducerIdentity)0xFF28)
                    cursor.BitPosition += 5; // initial pmdu type (4) + message ID (1)
                else // unsupported frame type
                    return DecodedMessage.InternalCreateMessage(manager, frame, typeof(RendalorMessage));


                UInt16 headerMessageIdentity = (UInt16)DataBitConverter.ToUInt32BigEndian(((DataFrame)frame).Data, cursor, 2);
                cursor.BitPosition += 1; //large message id
                cursor.BitPosition += 8; //reserved

                context.PayloadStart = cursor.BitPosition;

                //The message follows the same structure for all rendalor messages

                Message returnMessage = null;

                Byte[] optionalIdentifier;
                Type messageType;

                switch (headerMessageIdentity)
                {
                    case 0: //response message class
                    case 1: //request message class

                        if (cursor.ArrayItemsLeft > 0)
                        {
                            optionalIdentifier = MessageParser.HasIdentifier(((DataFrame)frame).Data, cursor) ? MessageParser.GetIdentifier(((DataFrame)frame).Data, cursor) : null;
                            messageType = (headerMessageIdentity == 0 ? typeof(RendalorResponse) : typeof(RendalorRequest));
                            if (optionalIdentifier != null)
                                returnMessage = InternalIdentifyMessage(manager, frame, cursor, messageType, context, optionalIdentifier);
                            if (returnMessage == null)
                                returnMessage = DecodedMessage.InternalCreateMessage(manager, frame, messageType);
                        }
                        else
                        {
                            returnMessage = null;
                        }
                        break;
                    case 2://tunnel message

                        NORRIRA.Decoder.Messages.Internal.GenericInternalIdentificationContext subContext = new NORRIRA.Decoder.Messages.Internal.GenericInternalIdentificationContext(context, CreateMessage(default(MessageIdentity), frame));
                        subContext.PayloadStart = cursor.BitPosition;
                        context.SetActiveRelayedDecoderRootType(typeof(NORRIRA.Decoder.Messages.Internal.GenericInternalMessage));
                        returnMessage = NORRIRA.Decoder.Messages.Internal.GenericInternalMessage.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, subContext, typeof(NORRIRA.Decoder.Messages.Internal.GenericInternalMessage));
                        break;
                    default:
                        break;
                }

                return returnMessage ?? DecodedMessage.InternalCreateMessage(manager, frame, typeof(RendalorMessage));

            }

            return null;
        }

        /// <summary>Create a new message instance using specific identification and data</summary>
        /// <param name="identity">Identity for the message.</param>
        /// <param name="data">Frame for the message.</param>
        /// <returns>A new message of this type.</returns>
        [SuppressMessage( "Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "This method is called using reflection, only the construction method in Message knows and calls it." )]
        protected static Message CreateMessage( MessageIdentity identity, Frame data )
        {
            return new RendalorMessage( identity, data );
        }

        #endregion

        /// <summary>Constructor</summary>
        /// <param name="identity"></param>
        /// <param name="data"></param>
        protected RendalorMessage( MessageIdentity identity, Frame data )
            : base( identity, data )
        {
            this.BinaryData = new ReadOnlyCollection<byte>( new byte[ 0 ] );
            this.TextData = String.Empty;
            this.CommandOrResponse = String.Empty;
        }

        /// <summary>Decodes the contents of the message.</summary>
        [SuppressMessage( "Microsoft.Design", "CA1031", Justification = "Exception added to context" )]
        protected sealed override void DecodeMessage()
        {
            if( MessageState != NORRIRA.DataModel.MessageState.Unchanged )
                return;

            DataFrame dataFrame = (DataFrame)Frame;
            Cursor<byte> dataFrameCursor = new Cursor<byte>( dataFrame.Length, false );
            try
            {
                MessageState = DataModel.MessageState.Decoding;
                DecodeMessage( dataFrame, dataFrameCursor );
                MessageState = DataModel.MessageState.Decoded;
            }
            catch( EndOfFrameException e )
            {
                MessageState = DataModel.MessageState.Decoded;
                Tracer.Write( TraceCategory.DecodingWarning, TraceEventType.Warning, "The message frame data was smaller than what was expected ({0}). The frame may have been partially lost in transportation.", e.Message );
            }
            catch( Exception e )
            {
                MessageState = DataModel.MessageState.Decoding;
                Context.AddDecodingError( e.Message );
            }
        }

        /// <summary>Show information about a RendalorMessage message.</summary>
        /// <param name="frame"></param>
        protected void DecodeMessage( DataFrame frame, Cursor cursor )
        {
            if ((frame.ProducerIdentity != (ProducerIdentity)0xFF27) && (frame.ProducerIdentity != (ProducerIdentity)0xFF28))
                return;

            IeRendalorHeader header = new IeRendalorHeader();
            header.Decode(frame, cursor);
            this.Header = header;

            if (MessageParser.HasIdentifier(frame.Data, cursor))
            {
                Byte[] idData = MessageParser.GetIdentifier(frame.Data, cursor);
                if (idData != null && idData.Length > 0)
                    this.CommandOrResponse = Encoding.ASCII.GetString(idData);
            }

            Byte[] frameData = frame.Data.GetInternalData();

            if (cursor.ArrayItemsLeft > 0)
            {
                List<byte> dataList = new List<byte>();
                int stopIndex = cursor.ArrayIndex + cursor.ArrayItemsLeft;

                for (int i = cursor.ArrayIndex; i < stopIndex; i++)
                {
                    dataList.Add(frameData[i]);
                }
                this.BinaryData = dataList.AsReadOnly();
            }

            if (ContainsBinaryData != true)
            {
                String parseData = Encoding.ASCII.GetString(frameData, cursor.ArrayIndex, cursor.ArrayItemsLeft);
                this.TextData = parseData.Replace("\r", string.Empty).Replace("\n", string.Empty).Replace("\0", string.Empty);
            }
            OnDecodeMessage(frame, cursor);
        }

        /// <summary>Called when the message is being decoded. Override this method to intercept the decode process.</summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        protected virtual void OnDecodeMessage( DataFrame frame, Cursor cursor )
        {
            // Override this method to intercept the decode process
        }
    }

    /// <summary>An identification decoder for the RendalorMessage parent messages.</summary>
    public class RendalorMessageIdentificationDecoder : NORRIRA.Decoder.Framework.MessageIdentification.Decoder
    {
        /// <summary>A list of supported message types as present in a frame.</summary>
        protected override ICollection<Type> RelayedDecodersBaseTypes
        {
            get
            {
                ICollection<Type> returnList = new List<Type>();
                returnList.Add( typeof( NORRIRA.Decoder.Messages.L3.Layer3Message ) );
                returnList.Add( typeof( NORRIRA.Decoder.Messages.Internal.GenericInternalMessage ) );
                return returnList;
            }
        }

        /// <summary>The data type edition for this IdentificationDecoder.</summary>
        protected override Type RootType
        {
            get { return typeof( RendalorMessage ); }
        }

        /// <summary>Use this to register all protocol versions that are supported for the Decoder.</summary>
        protected override void OnRegisterSupportedItems()
        {
            this.AddSupportedItem( (ProducerIdentity)0xFF27 );
            this.AddSupportedItem( (ProducerIdentity)0xFF28 );
        }
    }

    /// <summary>Request</summary>
    [Serializable]
    [Message( (MessageIdentity)0x9638 )]//38456
    [ParentMessage( 1, typeof( RendalorMessage ) )]
    [DisplayName( "Unknown Request" )]
    public class RendalorRequest : RendalorMessage
    {
        protected RendalorRequest( MessageIdentity identity, Frame data )
            : base( identity, data )
        { ; }

        /// <summary>Create new RendalorRequest instance</summary>
        /// <param name="data">The frame from which the message is decoded.</param>
        /// <returns>A new instance of a RendalorRequest message.</returns>
        [SuppressMessage( "Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "This method is called using reflection, see construction method in base class." )]
        protected static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context )
        {
            return RendalorMessage.IdentifyMessage( manager, cursor, frame, context );
        }

        /// <summary>Create a new message instance using specific identification and data</summary>
        /// <param name="identity">Identification for the new message.</param>
        /// <param name="data">Data for the new message.</param>
        /// <returns>A message instance.</returns>
        [SuppressMessage( "Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "This method is called using reflection, only the construction method in Message knows and calls it." )]
        protected static Message CreateMessage( MessageIdentity identity, Frame data )
        {
            return new RendalorRequest( identity, data );
        }
    }

    /// <summary>Specific child message to RendalorMessage.</summary>
    [Serializable]
    [Message( (MessageIdentity)0x9637 )]//38455
    [ParentMessage( 0, typeof( RendalorMessage ) )]
    [DisplayName( "Unknown Response" )]
    public class RendalorResponse : RendalorMessage
    {
        /// <summary>Constructor</summary>
        /// <param name="identity"></param>
        /// <param name="data"></param>
        protected RendalorResponse( MessageIdentity identity, Frame data )
            : base( identity, data )
        { ; }

        /// <summary>Create new RendalorResponse instance</summary>
        /// <param name="data">The frame from which the message is decoded.</param>
        /// <returns>A new instance of a RendalorResponse message.</returns>
        [SuppressMessage( "Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "This method is called using reflection, see construction method in base class." )]
        protected static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context )
        {
            return RendalorMessage.IdentifyMessage( manager, cursor, frame, context );
        }

        /// <summary>Create a new message instance using specific identification and data</summary>
        /// <param name="identity">The identity for the new message.</param>
        /// <param name="data">The data for the new message.</param>
        /// <returns>A message instance.</returns>
        [SuppressMessage( "Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "This method is called using reflection, only the construction method in Message knows and calls it." )]
        protected static Message CreateMessage( MessageIdentity identity, Frame data )
        {
            return new RendalorResponse( identity, data );
        }
    }
}
