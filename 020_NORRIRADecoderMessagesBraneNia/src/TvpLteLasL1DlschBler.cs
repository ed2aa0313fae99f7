using System;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [MessageAttribute((MessageIdentity)42498)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(1093, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpMessage))]
    [System.ComponentModel.DisplayName("LTE LAS L1 DL-SCH BLER")]
    public class TvpLteLasL1DlschBler : TvpMessage
    {
        internal System.Collections.Generic.List<NORRIRA.Decoder.Messages.BraneNia.IePHY_LAS_IF_PHY_Info> m_optionalLasInfoPhy;

        internal System.Collections.Generic.List<NORRIRA.Decoder.Messages.BraneNia.IePHY_LAS_IF_UL_Info> m_optionalLasInfoUl;

        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpLteLasL1DlschBler));
        }

        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new TvpLteLasL1DlschBler(identity, data);
        }

        protected TvpLteLasL1DlschBler(MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

        /// <summary>
        /// Optional Field. Will only be set if field is present in message.
        /// Type: IePHY_LAS_IF_PHY_Info
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.BraneNia.IePHY_LAS_IF_PHY_Info> OptionalLasInfoPhy
        {
            get
            {
                if ((this.m_optionalLasInfoPhy == null))
                {
                    return null;
                }

                else
                {
                    return new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.BraneNia.IePHY_LAS_IF_PHY_Info>(this.m_optionalLasInfoPhy);
                }
            }
        }

        /// <summary>
        /// Optional Field. Will only be set if field is present in message.
        /// Type: IePHY_LAS_IF_UL_Info
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.BraneNia.IePHY_LAS_IF_UL_Info> OptionalLasInfoUl
        {
            get
            {
                if ((this.m_optionalLasInfoUl == null))
                {
                    return null;
                }

                else
                {
                    return new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.BraneNia.IePHY_LAS_IF_UL_Info>(this.m_optionalLasInfoUl);
                }
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            bool hasSeenPresenceBits = false;
            while ((!hasSeenPresenceBits))
            {
                if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, ((uint)(0))))
                {
                    if ((this.m_optionalLasInfoPhy == null))
                    {
                        this.m_optionalLasInfoPhy = new System.Collections.Generic.List<NORRIRA.Decoder.Messages.BraneNia.IePHY_LAS_IF_PHY_Info>();
                    }

                    NORRIRA.Decoder.Messages.BraneNia.IePHY_LAS_IF_PHY_Info ie_LAS_IF_PHY_Info = new NORRIRA.Decoder.Messages.BraneNia.IePHY_LAS_IF_PHY_Info();
                    ie_LAS_IF_PHY_Info.Decode(frame, cursor, context);
                    this.m_optionalLasInfoPhy.Add(ie_LAS_IF_PHY_Info);
                    continue;
                }

                if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, ((uint)(1))))
                {
                    if ((this.m_optionalLasInfoUl == null))
                    {
                        this.m_optionalLasInfoUl = new System.Collections.Generic.List<NORRIRA.Decoder.Messages.BraneNia.IePHY_LAS_IF_UL_Info>();
                    }

                    NORRIRA.Decoder.Messages.BraneNia.IePHY_LAS_IF_UL_Info ie_LAS_IF_UL_Info = new NORRIRA.Decoder.Messages.BraneNia.IePHY_LAS_IF_UL_Info();
                    ie_LAS_IF_UL_Info.Decode(frame, cursor, context);
                    this.m_optionalLasInfoUl.Add(ie_LAS_IF_UL_Info);
                    continue;
                }

                hasSeenPresenceBits = true;
            }
        }
    }
}
