using System;
using System.ComponentModel;
using System.Linq;
using System.Text;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Represents L1 UL Random Access Configuration
    /// </summary>
    ///
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [Message(TDSCDMAMessageIdentity.TdscdmaL1UlRandomAccessCfgLogPacket)]
    [ParentMessageAttribute(53286, typeof(QualcommTdscdmaLogrecordMessage))]
    [DisplayName("TD-SCDMA L1 UL Random Access Configuration")]
    public class QualcommTdscdmaL1UlRandomAccessCfgLogPacket : QualcommTdscdmaLogrecordMessage
    {
        private System.Byte _Version;
        private IeQualcommTdscdmaL1UlRandomAccessCfgContentsVersion1 _OptionalVersion1;
        
        /// <summary>
        /// Factory method for polymorphic instantiation
        /// </summary>
        /// <param name="manager">Chained op code hierarchy manager in current context</param>
        /// <param name="cursor">Cursor whose BitPosition is set for the beginning of current message</param>
        /// <param name="data">Variable binary stream</param>
        /// <param name="context">Message identification context</param>
        /// <returns>
        /// Identified message object instance deriving from DataModel.Message specifically of type QualcommTdscdmaL1UlRandomAccessCfgLogPacket or 
        /// null if identification failed
        /// </returns>
        protected static new Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
        {
            return DecodedMessage.InternalCreateMessage( manager, data, typeof( QualcommTdscdmaL1UlRandomAccessCfgLogPacket ) );
        }

        /// <summary>
        /// Factory method for polymorphic instantiation
        /// </summary>
        /// <param name="identity">(Empty or fully populated) identity for which instance is created</param>
        /// <param name="data">Variable binary stream or null for empty instance</param>
        /// <returns>
        /// Message object instance deriving from DataModel.Message specifically of type QualcommTdscdmaL1UlRandomAccessCfgLogPacket
        /// </returns>
        protected new static Message CreateMessage( MessageIdentity identity, Frame data )
        {
            return new QualcommTdscdmaL1UlRandomAccessCfgLogPacket( identity, data );
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="identity"> Using this, requested message can be identified</param>
        /// <param name="data">
        /// Variable binary stream.
        /// When called by CreateMessage default factory method, always null.
        /// </param>
        /// <remarks>
        /// Enforcing protected constructor
        /// </remarks>
        protected QualcommTdscdmaL1UlRandomAccessCfgLogPacket( MessageIdentity identity, Frame data ) : base( identity, data )
        {
        }


        /// <propertyGroup> OTA Parameters </propertyGroup>
        public System.Byte Version
        {
            get
            {
                return _Version;
            }

            internal set
            {
                _Version = value;
            }
        }
        
        /// <summary>
        /// Present when Version is 1.
        /// </summary>
        /// <propertyGroup> Optional Parameters </propertyGroup>
        public IeQualcommTdscdmaL1UlRandomAccessCfgContentsVersion1 OptionalVersion1
        {
            get
            {
                return _OptionalVersion1;
            }

            internal set
            {
                _OptionalVersion1 = value;
            }
        }
        
        /// <summary>
        /// Decode message from stream of bits/bytes
        /// </summary>
        /// <param name="frame">Message encapsulation layer accessor used to decode further messages</param>
        /// <param name="cursor">Cursor used as bit stream accessor</param>
        /// <param name="context">Processing environment for decoder engine</param>
        protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            // Decode parent first
            base.DecodeMessage( frame, cursor, context );
            
            this.Version = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
            
            if (Version < 1 || Version > 1)
            {
                // Value out of range warning
                context.AddRangeFaultWarning( @"Version", this.Version, "0..More", cursor.BitPosition - 8, cursor.BitPosition - 1 );
            }
            
            if (this.Version == 1)
            {
                IeQualcommTdscdmaL1UlRandomAccessCfgContentsVersion1 contents = new IeQualcommTdscdmaL1UlRandomAccessCfgContentsVersion1();
                contents.Decode( frame, cursor, context );
                OptionalVersion1 = contents;
            }
        }
    }
}
