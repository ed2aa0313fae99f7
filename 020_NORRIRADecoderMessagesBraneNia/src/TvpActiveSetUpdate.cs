#pragma warning disable 1591
using System.Collections.Generic;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// No documentation available for this message
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.TvpActiveSetUpdate)]
    [ParentMessageAttribute(8, typeof(TvpPhyMessage))]
    [System.ComponentModel.DisplayName("Active Set Update")]
    [System.SerializableAttribute]
    public class TvpActiveSetUpdate : TvpPhyMessage
    {
        #region Fields And Properties
        ushort ccd;
        /// <summary>
        /// No documentation available for this IE
        /// </summary>
        public ushort SignalSize
        {
            get { return ccd; }
            internal set { ccd = value; }
        }

        ushort cce;
        /// <summary>
        /// No documentation available for this IE
        /// </summary>
        public ushort BitField
        {
            get { return cce; }
            internal set { cce = value; }
        }

        ushort ccf;
        /// <summary>
        /// No documentation available for this IE
        /// </summary>
        public ushort SetId
        {
            get { return ccf; }
            internal set { ccf = value; }
        }

        ushort ccg;
        /// <summary>
        /// No documentation available for this IE
        /// </summary>
        public ushort ActivationTime
        {
            get { return ccg; }
            internal set { ccg = value; }
        }

        ushort cch;
        /// <summary>
        /// No documentation available for this IE
        /// </summary>
        public ushort AssignmentTime
        {
            get { return cch; }
            internal set { cch = value; }
        }

        ushort cci;
        /// <summary>
        /// No documentation available for this IE
        /// </summary>
        public ushort TX_DiversityMode
        {
            get { return cci; }
            internal set { cci = value; }
        }

        short ccj;
        /// <summary>
        /// No documentation available for this IE
        /// </summary>
        public short MaxAllowedUL_TX_Power
        {
            get { return ccj; }
            internal set { ccj = value; }
        }

        ushort cck;
        /// <summary>
        /// No documentation available for this IE
        /// </summary>
        public ushort SpreadingFactor
        {
            get { return cck; }
            internal set { cck = value; }
        }

        ushort ccl;
        /// <summary>
        /// No documentation available for this IE
        /// </summary>
        public ushort NumberOfDeleted_RL
        {
            get { return ccl; }
            internal set { ccl = value; }
        }

        ReadOnlyCollection<ushort> m_deletedRLCodesList;
        /// <summary>Dynamic</summary>
        public ReadOnlyCollection<ushort> DeletedRLCodesList
        {
            get
            {
                if (m_deletedRLCodesList == null)
                {
                    m_deletedRLCodesList = new ReadOnlyCollection<ushort>(new List<ushort>());
                }
                return m_deletedRLCodesList;
            }
            internal set { m_deletedRLCodesList = value; }
        }

        ushort ccm;
        /// <summary>
        /// No documentation available for this IE
        /// </summary>
        public ushort NumberOfAddedRL
        {
            get { return ccm; }
            internal set { ccm = value; }
        }

        ReadOnlyCollection<IeRL_Add> m_rL_AddList;
        /// <summary>Dynamic</summary>
        public ReadOnlyCollection<IeRL_Add> RL_AddList
        {
            get
            {
                if (m_rL_AddList == null)
                {
                    m_rL_AddList = new ReadOnlyCollection<IeRL_Add>(new List<IeRL_Add>());
                }
                return m_rL_AddList;
            }
            internal set { m_rL_AddList = value; }
        }
        #endregion

        /// <summary>
        /// Create message object
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpActiveSetUpdate));
        }

        /// <summary>
        /// Create message object
        /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NORRIRA.Decoder.Messages.BraneNia.TvpActiveSetUpdate(identity, data);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        protected TvpActiveSetUpdate(MessageIdentity identity, Frame data): base(identity, data)
        {
        }

        /// <summary>
        /// Method for decoding binary data 
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.SignalSize = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.BitField = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.SetId = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.ActivationTime = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.AssignmentTime = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.TX_DiversityMode = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.MaxAllowedUL_TX_Power = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            this.SpreadingFactor = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.NumberOfDeleted_RL = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            List<ushort> __tempDeletedRLCodesList = new List<ushort>(6);
            for (int i = 0; i < 6; i++)
            {
                    __tempDeletedRLCodesList.Add(NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
            }
            DeletedRLCodesList = new ReadOnlyCollection<ushort>(__tempDeletedRLCodesList);
            this.NumberOfAddedRL = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            List<IeRL_Add> __tempRL_AddList = new List<IeRL_Add>(6);
            for (int i = 0; i < 6; i++)
            {
                IeRL_Add IeRL_Add = new IeRL_Add();
                IeRL_Add.Decode(frame, cursor, context);
                __tempRL_AddList.Add(IeRL_Add);
            }
            RL_AddList = new ReadOnlyCollection<IeRL_Add>(__tempRL_AddList);
        }

    }
}
#pragma warning disable 1591
