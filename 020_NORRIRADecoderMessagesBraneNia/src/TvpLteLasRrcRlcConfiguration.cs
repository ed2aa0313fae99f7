namespace NORRIRA.Decoder.Messages.BraneNia {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("E-RRC RLC Configuration")]
    [ParentMessage(1023, typeof(TvpMessage))]
    [Message(((MessageIdentity)(42529)))]
    [Serializable()]
    public class TvpLteLasRrcRlcConfiguration : TvpMessage {
        private IeLteAmRlcUlDl m_optionalAmRlcUlDl;
        private IeLteUmRlcUlDl m_optionalUmRlcUlDl;
        private IeLteUmRlcUl m_optionalUmRlcUl;
        private IeLteUmRlcDl m_optionalUmRlcDl;
        internal List<IeLteRlcConfig> m_optionalRlcConfigurations;
        private IeShowRemainingBits m_showRemainingBits;
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpLteLasRrcRlcConfiguration));
        }
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) {
            return new TvpLteLasRrcRlcConfiguration(identity, data);
        }
        protected TvpLteLasRrcRlcConfiguration(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data) {
        }
        public IeLteAmRlcUlDl OptionalAmRlcUlDl {
            get {
                return this.m_optionalAmRlcUlDl;
            }
            internal set {
                this.m_optionalAmRlcUlDl = value;
            }
        }
        public IeLteUmRlcUlDl OptionalUmRlcUlDl {
            get {
                return this.m_optionalUmRlcUlDl;
            }
            internal set {
                this.m_optionalUmRlcUlDl = value;
            }
        }
        public IeLteUmRlcUl OptionalUmRlcUl {
            get {
                return this.m_optionalUmRlcUl;
            }
            internal set {
                this.m_optionalUmRlcUl = value;
            }
        }
        public IeLteUmRlcDl OptionalUmRlcDl {
            get {
                return this.m_optionalUmRlcDl;
            }
            internal set {
                this.m_optionalUmRlcDl = value;
            }
        }
        public ReadOnlyCollection<IeLteRlcConfig> OptionalRlcConfigurations {
            get {
                if ((this.m_optionalRlcConfigurations == null)) {
                    return null;
                }
                return new ReadOnlyCollection<IeLteRlcConfig>(this.m_optionalRlcConfigurations);
            }
        }
        public IeShowRemainingBits ShowRemainingBits {
            get {
                return this.m_showRemainingBits;
            }
            internal set {
                this.m_showRemainingBits = value;
            }
        }
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            bool __stop = false;
            while (!__stop) {
                if (((this.OptionalAmRlcUlDl == null) 
                            && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0))) {
                    IeLteAmRlcUlDl item = new IeLteAmRlcUlDl();
                    item.Decode(frame, cursor, context);
                    this.OptionalAmRlcUlDl = item;
                    continue;
                }
                if (((this.OptionalUmRlcUlDl == null) 
                            && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2))) {
                    IeLteUmRlcUlDl item = new IeLteUmRlcUlDl();
                    item.Decode(frame, cursor, context);
                    this.OptionalUmRlcUlDl = item;
                    continue;
                }
                if (((this.OptionalUmRlcUl == null) 
                            && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 3))) {
                    {
                        IeLteUmRlcUl item = new IeLteUmRlcUl();
                        item.Decode(frame, cursor, context);
                        this.OptionalUmRlcUl = item;
                        continue;
                    }
                }
                if (((this.OptionalUmRlcDl == null) 
                            && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 4))) {
                    {
                        IeLteUmRlcDl item = new IeLteUmRlcDl();
                        item.Decode(frame, cursor, context);
                        this.OptionalUmRlcDl = item;
                        continue;
                    }
                }
                if (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 10)) {
                    {
                        if ((this.m_optionalRlcConfigurations == null)) {
                            this.m_optionalRlcConfigurations = new List<IeLteRlcConfig>();
                        }
                        {
                            IeLteRlcConfig item = new IeLteRlcConfig();
                            item.Decode(frame, cursor, context);
                            this.m_optionalRlcConfigurations.Add(item);
                        }
                        continue;
                    }
                }
                __stop = true;
            }
            IeShowRemainingBits showRemainingBits = new IeShowRemainingBits();
            showRemainingBits.Decode(frame, cursor, context);
            this.ShowRemainingBits = showRemainingBits;
        }
    }
}
