using System;
using System.ComponentModel;
using System.Drawing.Design;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Core;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.Cdma;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    #region Message Identification
    //======================================================================//
    //
    //
    //   MESSAGE IDENTIFICATION
    //
    //
    //======================================================================//
    
    
        [ParentMessage(16958, typeof(QualcommWcdmaLogrecordMessage))]
        [DisplayName("EWC Debug Info Version 7")]
        [Message((MessageIdentity)17214)]
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class QualcommWcdmaEwcDebugInfoVersion7 : QualcommWcdmaLogrecordMessage
        {

    #endregion
            #region Factory methods
    //======================================================================//
    //
    //
    //   FACTORY METHODS
    //
    //
    //======================================================================//
    
            protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
            {
    
                return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommWcdmaEwcDebugInfoVersion7));
            }
    
            protected static new Message CreateMessage(MessageIdentity identity, Frame data)
            {
                return new QualcommWcdmaEwcDebugInfoVersion7(identity, data);
            }
            #endregion
            #region Constructors
    //======================================================================//
    //
    //
    //   CONSTRUCTORS
    //
    //
    //======================================================================//
    
            protected QualcommWcdmaEwcDebugInfoVersion7(MessageIdentity identity, Frame data) : base(identity, data)
            {
            }
            #endregion
            #region Decoding methods
    //======================================================================//
    //
    //
    //   DECODING METHODS
    //
    //
    //======================================================================//
    
            protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                base.DecodeMessage(frame, cursor, context);
            }
            #endregion
        }
}
