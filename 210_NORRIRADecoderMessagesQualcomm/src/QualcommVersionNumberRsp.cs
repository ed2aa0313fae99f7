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
    
    
        [MessagePath("Mode Reports;Qualcomm;WCDMA")]
        [ParentMessage(new ushort[]{ (ushort) 4, (ushort) 0 }, typeof(QualcommDiagnosticsSubsystemResponseMessage))]
        [DisplayName("Version Number Rsp")]
        [Message((MessageIdentity)16385)]
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class QualcommVersionNumberRsp : QualcommDiagnosticsSubsystemResponseMessage
        {
            private ushort vocDspVer;
            private ushort mdspVersionRom;
            private ushort mdspVersionRam;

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
    
                return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommVersionNumberRsp));
            }
    
            protected static new Message CreateMessage(MessageIdentity identity, Frame data)
            {
                return new QualcommVersionNumberRsp(identity, data);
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
    
            protected QualcommVersionNumberRsp(MessageIdentity identity, Frame data) : base(identity, data)
            {
            }
            #endregion
            #region Properties
    //======================================================================//
    //
    //
    //   PROPERTIES
    //
    //
    //======================================================================//
    
            public ushort VocDsp_Ver
            {
                get
                {
                    return vocDspVer;
                }
                internal set
                {
                    vocDspVer = value;
                }
            }
            public ushort MdspVersion_Rom
            {
                get
                {
                    return mdspVersionRom;
                }
                internal set
                {
                    mdspVersionRom = value;
                }
            }
            public ushort MdspVersion_Ram
            {
                get
                {
                    return mdspVersionRam;
                }
                internal set
                {
                    mdspVersionRam = value;
                }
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
    
                VocDsp_Ver = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                MdspVersion_Rom = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                MdspVersion_Ram = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
            #endregion
        }
}
