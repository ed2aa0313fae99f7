using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Collections.ObjectModel;

using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using DataModelMessage = NORRIRA.DataModel.Message;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Contains the Qualcomm finger information for TA.
    ///
    /// Supported Technologies : WCDMA, 
    /// </summary>
    [Serializable()]
    [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)16390U)]
    [DisplayName("Finger Information for TA - Finger/Pilot Channel Parameters Ver 2")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute((ushort)16390U, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommWcdmaLogrecordMessage))]
    public class QualcommFingerInfoTaVersion2 : NORRIRA.Decoder.Messages.Qualcomm.QualcommWcdmaLogrecordMessage
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<ushort> m_combCnt;
        
        private uint m_txPos;
        
        private uint m_refCntAdj;
        
        private ushort m_tcxoAdjAccum;
        
        private NORRIRA.Decoder.Messages.Qualcomm.IeQ_PathNeithFinger m_pathNeighFinger;
        
        ///<summary>
        ///This method is used for internal purpose only, users should not call (even through reflection) this method. Call CreateMessage
        ///</summary>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommFingerInfoTaVersion2));
        }
        
        /// <summary>
        /// This method is used to Create Message for a particular Identity "identity".
        /// </summary>
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommFingerInfoTaVersion2(identity, data);
        }
        
        protected QualcommFingerInfoTaVersion2(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) 
                : 
                base(identity, data)
        {
        }
        
        public uint TxPos
        {
            get
            {
                return this.m_txPos;
            }
            internal set
            {
                this.m_txPos = value;
            }
        }
        
        public uint RefCntAdj
        {
            get
            {
                return this.m_refCntAdj;
            }
            internal set
            {
                this.m_refCntAdj = value;
            }
        }
        
        public System.Collections.ObjectModel.ReadOnlyCollection<ushort> CombCnt
        {
            get
            {
                if ((this.m_combCnt == null))
                {
                    this.m_combCnt = new System.Collections.ObjectModel.ReadOnlyCollection<ushort>(new System.Collections.Generic.List<ushort>());
                }
                return this.m_combCnt;
            }
            internal set
            {
                this.m_combCnt = value;
            }
        }
        
        public ushort TcxoAdjAccum
        {
            get
            {
                return this.m_tcxoAdjAccum;
            }
            internal set
            {
                this.m_tcxoAdjAccum = value;
            }
        }
        
        public NORRIRA.Decoder.Messages.Qualcomm.IeQ_PathNeithFinger pathneighfinger
        {
            get
            {
                return this.m_pathNeighFinger;
            }
            internal set
            {
                this.m_pathNeighFinger = value;
            }
        }
        
        ///<summary>
        ///This method is used for internal purpose only, users should not call (even through reflection) this method. Call DecodeMessage
        ///</summary>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.TxPos = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.RefCntAdj = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            System.Collections.Generic.List<ushort> list = new System.Collections.Generic.List<ushort>(4);
            for (int num = 0; num < 4; num++)
            {
                list.Add(NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
            }
            this.CombCnt = new System.Collections.ObjectModel.ReadOnlyCollection<ushort>(list);
            this.TcxoAdjAccum = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            NORRIRA.Decoder.Messages.Qualcomm.IeQ_PathNeithFinger pn = new NORRIRA.Decoder.Messages.Qualcomm.IeQ_PathNeithFinger();
            pn.Decode(frame, cursor, context, 16390);
            this.pathneighfinger = pn;
        }
    }
}
