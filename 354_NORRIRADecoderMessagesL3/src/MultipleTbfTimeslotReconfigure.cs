using System;
using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Reflection;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [DisplayName("Multiple TBF Timeslot Reconfigure")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(17, typeof(GprsRlcMacDownlinkMessage))]
    [MessageAttribute(MessageIdentity.GrlcMultipleTBFTSReconfigure)]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public class MultipleTbfTimeslotReconfigure : GprsRlcMacDownlinkMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data
            , MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(MultipleTbfTimeslotReconfigure));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new MultipleTbfTimeslotReconfigure(identity, data);
        }

        protected MultipleTbfTimeslotReconfigure(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
            // No default constructor. Framework will use protected constructor instead
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagCONT
        {

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagEGPRS
            {

                public byte msgEscape
                {
                    get; internal set;
                }

                public IeMultipleTbfTimeslotReconfigure_EGPRS Optionalegprs
                {
                    get; internal set;
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {

                    this.msgEscape = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                    if (msgEscape == 0)
                    {
                        IeMultipleTbfTimeslotReconfigure_EGPRS Optionalegprs__ = new IeMultipleTbfTimeslotReconfigure_EGPRS();
                        Optionalegprs__.Decode(frame, cursor, context);
                        this.Optionalegprs = Optionalegprs__;
                    }
                }
            }

            public IeGlobalTFI globalTFI
            {
                get; internal set;
            }

            public IeMultipleTbfTimeslotReconfigure_Normal Optionalnormal
            {
                get; internal set;
            }

            public TagEGPRS OptionalEGPRS

            {
                get; internal set;
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                IeGlobalTFI globalTFI__ = new IeGlobalTFI();
                globalTFI__.Decode(frame, cursor, context);
                this.globalTFI = globalTFI__;
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
                {
                    IeMultipleTbfTimeslotReconfigure_Normal Optionalnormal__ = new IeMultipleTbfTimeslotReconfigure_Normal();
                    Optionalnormal__.Decode(frame, cursor, context);
                    this.Optionalnormal = Optionalnormal__;
                }
                else
                {
                    TagEGPRS OptionalEGPRS__ = new TagEGPRS();
                    OptionalEGPRS__.Decode(frame, cursor, context);
                    this.OptionalEGPRS = OptionalEGPRS__;
                }
            }
        }
        #region messagefields

        public IePageMode pagemode
        {
            get; internal set;
        }

        public TagCONT OptionalCONT

        {
            get; internal set;
        }
        #endregion

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IePageMode pagemode__ = new IePageMode();
            pagemode__.Decode(frame, cursor, context);
            this.pagemode = pagemode__;
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
            {
                TagCONT OptionalCONT__ = new TagCONT();
                OptionalCONT__.Decode(frame, cursor, context);
                this.OptionalCONT = OptionalCONT__;
            }
        }
    }
}
