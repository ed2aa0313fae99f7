using System;

using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Core;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.VIA
{
[Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("CP Protocol Stack Status Spy Response"), 
    NORRIRA.Decoder.Framework.MessageIdentification.Message((NORRIRA.IdentityRepository.MessageIdentity)57380), 
    NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(4064, typeof(VIAEtsCpSpyResponseMessage))]
    public class ViaCpPsStatusSpyRsp : VIAEtsCpSpyResponseMessage
    {
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            System.Type type;
            {
                type = typeof(ViaCpPsStatusSpyRsp);

                // Create the message instance
                return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, type);
            }
        }
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            {
                // Create the message instance
                return new ViaCpPsStatusSpyRsp(identity, data);
            }
        }

        protected ViaCpPsStatusSpyRsp(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data) { }

        private uint gb;
        
        public uint SystemTime
        {
            get { return gb; }
            internal set { gb = value; }
        }

        private uint gc;
        
        public uint ESN
        {
            get { return gc; }
            internal set { gc = value; }
        }

        private ViaStatusRspRFMode gd;
        
        public ViaStatusRspRFMode RFMode
        {
            get { return gd; }
            internal set { gd = value; }
        }

        private byte ge;
        
        public byte MinDigits
        {
            get { return ge; }
            internal set { ge = value; }
        }

        private ReadOnlyCollection<byte> m_mobileIdentificationNumber;
        
        public ReadOnlyCollection<byte> MobileIdentificationNumber
        {
    		get 
    		{
                if (m_mobileIdentificationNumber == null)
                    m_mobileIdentificationNumber = new ReadOnlyCollection<byte>(new List<byte>());
                return m_mobileIdentificationNumber;
            }
    		internal set { m_mobileIdentificationNumber = value; }
        }

        private ViaCPState gf;
        
        public ViaCPState CPState
        {
            get { return gf; }
            internal set { gf = value; }
        }

        private ViaCDMAGoodMsg gg;
        
        public ViaCDMAGoodMsg CDMAMsgStatus
        {
            get { return gg; }
            internal set { gg = value; }
        }

        private ushort gh;
        
        public ushort AMPSGoodFrameCt
        {
            get { return gh; }
            internal set { gh = value; }
        }

        private ushort gi;
        
        public ushort AMPSBadFrameCt
        {
            get { return gi; }
            internal set { gi = value; }
        }

        private ViaCPEnterReason gj;
        
        public ViaCPEnterReason CPEnterReason
        {
            get { return gj; }
            internal set { gj = value; }
        }

        private ushort gk;
        
        public ushort Channel
        {
            get { return gk; }
            internal set { gk = value; }
        }

        private ushort gl;
        
        public ushort PilotPN
        {
            get { return gl; }
            internal set { gl = value; }
        }

        private ushort gm;
        
        public ushort CurrentSID
        {
            get { return gm; }
            internal set { gm = value; }
        }

        private ushort gn;
        
        public ushort CurrentNID
        {
            get { return gn; }
            internal set { gn = value; }
        }

        private ushort go;
        
        public ushort AMPSCurLocAreaId
        {
            get { return go; }
            internal set { go = value; }
        }

        private ushort gp;
        
        public ushort AMPSRSSI
        {
            get { return gp; }
            internal set { gp = value; }
        }

        private byte gq;
        
        public byte AMPSPowerLevel
        {
            get { return gq; }
            internal set { gq = value; }
        }

        private ViaSlottedModeFlag gr;
        
        public ViaSlottedModeFlag SlottedModeFlag
        {
            get { return gr; }
            internal set { gr = value; }
        }

        /** Decodes the Message from transferencoding level into property level.
         * 
         * @param frame the frame to decode from. Provides the underlying data buffer.
         * @param cursor the cursor in the data buffer to read from.
         * @param context the context for the ongoing decoding.
         */
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            SystemTime = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            ESN = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            RFMode = (ViaStatusRspRFMode)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            MinDigits = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            {
                var tempvar_MobileIdentificationNumber = new List<byte>(15);
                for (int iC = 0; iC < 15; ++iC)
                {
                    tempvar_MobileIdentificationNumber.Add(NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                MobileIdentificationNumber = new ReadOnlyCollection<byte>(tempvar_MobileIdentificationNumber);
            }
            CPState = (ViaCPState)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            CDMAMsgStatus = (ViaCDMAGoodMsg)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            AMPSGoodFrameCt = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            AMPSBadFrameCt = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            CPEnterReason = (ViaCPEnterReason)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            Channel = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            PilotPN = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            CurrentSID = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            CurrentNID = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            AMPSCurLocAreaId = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            AMPSRSSI = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            AMPSPowerLevel = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            SlottedModeFlag = (ViaSlottedModeFlag)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);

        }
    
    }
}
