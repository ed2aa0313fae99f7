using System;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
using NORRIRA.Core;
using NORRIRA.Business;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// RRC connection reject is sent to indicate that the requested RRC connection establishment has failed/rejected.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(1, typeof(WcdmaRrcCcchDownlinkMessage))]
    [MessageAttribute((MessageIdentity)4865)]
    [DisplayName("RRC Connection Reject (DL-CCCH)")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public class RrcConnectionReject : WcdmaRrcCcchDownlinkMessage
    {
        #region IL Internal Methods
        /// <summary>
        /// An internal method used by the automatic identification process.
        /// </summary>
        /// <param name="manager">HierarchyManager</param>
        /// <param name="cursor">Cursor</param>
        /// <param name="data">Frame</param>
        /// <param name="context">MessageIdentificationContext</param>
        /// <returns>Message</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RrcConnectionReject));
        }

        /// <summary>
        /// An internal method used by the automatic identification process.
        /// </summary>
        /// <param name="identity">MessageIdentity</param>
        /// <param name="data">Frame</param>
        /// <returns>Message</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new RrcConnectionReject(identity, data);
        }
        #endregion

        #region ctor
        /// <summary>
        /// ctor.
        /// </summary>
        /// <param name="identity">Message identity.</param>
        /// <param name="data">The source Frame.</param>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected RrcConnectionReject(MessageIdentity identity, Frame data) : base(identity, data) { }
        #endregion

        #region Choice
        /// <summary>choice field</summary>
        public byte _choice_2 { get; internal set; }

        /// <summary>r3 from choice _choice_2</summary>
        public Tagr3 Optionalr3 { get; internal set; }

        /// <summary>later-than-r3 from choice _choice_2</summary>
        public Taglater_than_r3 Optionallater_than_r3 { get; internal set; }

        #endregion

        #region Decode
        /// <summary>
        /// Decodes the binary data.
        /// </summary>
        /// <param name="frame">Frame to read data from.</param>
        /// <param name="cursor">Where to start reading.</param>
        /// <param name="context">Decode context</param>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            // rrc-ConnectionReject
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch(_choice_2)
            {
                case 0: { Tagr3 r3 = new Tagr3(); r3.Decode(frame, cursor, context); Optionalr3 = r3; break; }
                case 1: { Taglater_than_r3 laterThanR3 = new Taglater_than_r3(); laterThanR3.Decode(frame, cursor, context); Optionallater_than_r3 = laterThanR3; break; }
            }
        }

        #endregion

        #region Nested Tags

        /// <summary>
        /// Tagr3
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class Tagr3
        {
            /// <summary>BitmapOfOptionalFlagsr3</summary>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr3 { get; internal set; }

            /// <summary>rrc-ConnectionReject-r3</summary>
            public IeRRCConnectionReject_r3_IEs rrcConnectionReject_r3 { get; internal set; }

            /// <summary>laterNonCriticalExtensions</summary>
            public TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions { get; internal set; }


            /// <summary>
            /// Decodes the binary data.
            /// </summary>
            /// <param name="frame">Frame to read data from.</param>
            /// <param name="cursor">Where to start reading.</param>
            /// <param name="context">Decode context</param>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
                bitmap.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagsr3 = bitmap;
                IeRRCConnectionReject_r3_IEs ies = new IeRRCConnectionReject_r3_IEs();
                ies.Decode(frame, cursor, context);
                rrcConnectionReject_r3 = ies;
                if(BitmapOfOptionalFlagsr3.BitFlagIsValidAndEnabled(0)) { TaglaterNonCriticalExtensions extensions = new TaglaterNonCriticalExtensions(); extensions.Decode(frame, cursor, context); OptionallaterNonCriticalExtensions = extensions; }
            }

            #region Nested Tags

            /// <summary>
            /// TaglaterNonCriticalExtensions
            /// </summary>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TaglaterNonCriticalExtensions
            {
                /// <summary>BitmapOfOptionalFlagslaterNonCriticalExtensions</summary>
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions { get; internal set; }

                /// <summary>rrc-ConnectionReject-r3-add-ext</summary>
                public IeAsn1PerDynamicBitString OptionalrrcConnectionReject_r3_add_ext { get; internal set; }

                /// <summary>v690NonCriticalExtensions</summary>
                public Tagv690NonCriticalExtensions Optionalv690NonCriticalExtensions { get; internal set; }


                /// <summary>
                /// Decodes the binary data.
                /// </summary>
                /// <param name="frame">Frame to read data from.</param>
                /// <param name="cursor">Where to start reading.</param>
                /// <param name="context">Decode context</param>
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
                    bitmap.Decode(frame, cursor, context, 2);
                    BitmapOfOptionalFlagslaterNonCriticalExtensions = bitmap;
                    if(BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0)) { IeAsn1PerDynamicBitString addExt = new IeAsn1PerDynamicBitString(); addExt.Decode(frame, cursor, context); OptionalrrcConnectionReject_r3_add_ext = addExt; }
                    if(BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1)) { Tagv690NonCriticalExtensions extensions = new Tagv690NonCriticalExtensions(); extensions.Decode(frame, cursor, context); Optionalv690NonCriticalExtensions = extensions; }
                }

                #region Nested Tags

                /// <summary>
                /// Tagv690NonCriticalExtensions
                /// </summary>
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                [Serializable]
                public class Tagv690NonCriticalExtensions
                {
                    /// <summary>BitmapOfOptionalFlagsv690NonCriticalExtensions</summary>
                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv690NonCriticalExtensions { get; internal set; }

                    /// <summary>rrc-ConnectionReject-v690ext</summary>
                    public IeRRCConnectionReject_v690ext_IEs rrcConnectionReject_v690ext { get; internal set; }

                    /// <summary>v6f0NonCriticalExtensions</summary>
                    public Tagv6f0NonCriticalExtensions Optionalv6f0NonCriticalExtensions { get; internal set; }


                    /// <summary>
                    /// Decodes the binary data.
                    /// </summary>
                    /// <param name="frame">Frame to read data from.</param>
                    /// <param name="cursor">Where to start reading.</param>
                    /// <param name="context">Decode context</param>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
                        bitmap.Decode(frame, cursor, context, 1);
                        BitmapOfOptionalFlagsv690NonCriticalExtensions = bitmap;
                        IeRRCConnectionReject_v690ext_IEs ies = new IeRRCConnectionReject_v690ext_IEs();
                        ies.Decode(frame, cursor, context);
                        rrcConnectionReject_v690ext = ies;
                        if(BitmapOfOptionalFlagsv690NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) { Tagv6f0NonCriticalExtensions extensions = new Tagv6f0NonCriticalExtensions(); extensions.Decode(frame, cursor, context); Optionalv6f0NonCriticalExtensions = extensions; }
                    }

                    #region Nested Tags

                    /// <summary>
                    /// Tagv6f0NonCriticalExtensions
                    /// </summary>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    [Serializable]
                    public class Tagv6f0NonCriticalExtensions
                    {
                        /// <summary>BitmapOfOptionalFlagsv6f0NonCriticalExtensions</summary>
                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv6f0NonCriticalExtensions { get; internal set; }

                        /// <summary>rrc-ConnectionReject-v6f0ext</summary>
                        public IeRRCConnectionReject_v6f0ext_IEs rrcConnectionReject_v6f0ext { get; internal set; }

                        /// <summary>v860NonCriticalExtensions</summary>
                        public Tagv860NonCriticalExtensions Optionalv860NonCriticalExtensions { get; internal set; }


                        /// <summary>
                        /// Decodes the binary data.
                        /// </summary>
                        /// <param name="frame">Frame to read data from.</param>
                        /// <param name="cursor">Where to start reading.</param>
                        /// <param name="context">Decode context</param>
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
                            bitmap.Decode(frame, cursor, context, 1);
                            BitmapOfOptionalFlagsv6f0NonCriticalExtensions = bitmap;
                            IeRRCConnectionReject_v6f0ext_IEs ies = new IeRRCConnectionReject_v6f0ext_IEs();
                            ies.Decode(frame, cursor, context);
                            rrcConnectionReject_v6f0ext = ies;
                            if(BitmapOfOptionalFlagsv6f0NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) { Tagv860NonCriticalExtensions extensions = new Tagv860NonCriticalExtensions(); extensions.Decode(frame, cursor, context); Optionalv860NonCriticalExtensions = extensions; }
                        }

                        #region Nested Tags

                        /// <summary>
                        /// Tagv860NonCriticalExtensions
                        /// </summary>
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        [Serializable]
                        public class Tagv860NonCriticalExtensions
                        {
                            /// <summary>BitmapOfOptionalFlagsv860NonCriticalExtensions</summary>
                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv860NonCriticalExtensions { get; internal set; }

                            /// <summary>rrc-ConnectionReject-v860ext</summary>
                            public IeRRCConnectionReject_v860ext_IEs rrcConnectionReject_v860ext { get; internal set; }

                            /// <summary>va40NonCriticalExtensions</summary>
                            public Tagva40NonCriticalExtensions Optionalva40NonCriticalExtensions { get; internal set; }


                            /// <summary>
                            /// Decodes the binary data.
                            /// </summary>
                            /// <param name="frame">Frame to read data from.</param>
                            /// <param name="cursor">Where to start reading.</param>
                            /// <param name="context">Decode context</param>
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                                IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
                                bitmap.Decode(frame, cursor, context, 1);
                                BitmapOfOptionalFlagsv860NonCriticalExtensions = bitmap;
                                IeRRCConnectionReject_v860ext_IEs ies = new IeRRCConnectionReject_v860ext_IEs();
                                ies.Decode(frame, cursor, context);
                                rrcConnectionReject_v860ext = ies;
                                if(BitmapOfOptionalFlagsv860NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) { Tagva40NonCriticalExtensions extensions = new Tagva40NonCriticalExtensions(); extensions.Decode(frame, cursor, context); Optionalva40NonCriticalExtensions = extensions; }
                            }

                            #region Nested Tags

                            /// <summary>
                            /// Tagva40NonCriticalExtensions
                            /// </summary>
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            [Serializable]
                            public class Tagva40NonCriticalExtensions
                            {
                                /// <summary>BitmapOfOptionalFlagsva40NonCriticalExtensions</summary>
                                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsva40NonCriticalExtensions { get; internal set; }

                                /// <summary>rrc-ConnectionReject-va40ext</summary>
                                public IeRRCConnectionReject_va40ext_IEs rrcConnectionReject_va40ext { get; internal set; }

                                /// <summary>vb50NonCriticalExtensions</summary>
                                public Tagvb50NonCriticalExtensions Optionalvb50NonCriticalExtensions { get; internal set; }


                                /// <summary>
                                /// Decodes the binary data.
                                /// </summary>
                                /// <param name="frame">Frame to read data from.</param>
                                /// <param name="cursor">Where to start reading.</param>
                                /// <param name="context">Decode context</param>
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                {
                                    IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
                                    bitmap.Decode(frame, cursor, context, 1);
                                    BitmapOfOptionalFlagsva40NonCriticalExtensions = bitmap;
                                    IeRRCConnectionReject_va40ext_IEs ies = new IeRRCConnectionReject_va40ext_IEs();
                                    ies.Decode(frame, cursor, context);
                                    rrcConnectionReject_va40ext = ies;
                                    if(BitmapOfOptionalFlagsva40NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) { Tagvb50NonCriticalExtensions extensions = new Tagvb50NonCriticalExtensions(); extensions.Decode(frame, cursor, context); Optionalvb50NonCriticalExtensions = extensions; }
                                }

                                #region Nested Tags

                                /// <summary>
                                /// Tagvb50NonCriticalExtensions
                                /// </summary>
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                [Serializable]
                                public class Tagvb50NonCriticalExtensions
                                {
                                    /// <summary>BitmapOfOptionalFlagsvb50NonCriticalExtensions</summary>
                                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsvb50NonCriticalExtensions { get; internal set; }

                                    /// <summary>rrc-ConnectionReject-vb50ext</summary>
                                    public IeRRCConnectionReject_vb50ext_IEs rrcConnectionReject_vb50ext { get; internal set; }

                                    /// <summary>nonCriticalExtensions</summary>
                                    public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }


                                    /// <summary>
                                    /// Decodes the binary data.
                                    /// </summary>
                                    /// <param name="frame">Frame to read data from.</param>
                                    /// <param name="cursor">Where to start reading.</param>
                                    /// <param name="context">Decode context</param>
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                    {
                                        IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
                                        bitmap.Decode(frame, cursor, context, 1);
                                        BitmapOfOptionalFlagsvb50NonCriticalExtensions = bitmap;
                                        IeRRCConnectionReject_vb50ext_IEs ies = new IeRRCConnectionReject_vb50ext_IEs();
                                        ies.Decode(frame, cursor, context);
                                        rrcConnectionReject_vb50ext = ies;
                                        if(BitmapOfOptionalFlagsvb50NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) { TagnonCriticalExtensions extensions = new TagnonCriticalExtensions(); extensions.Decode(frame, cursor, context); OptionalnonCriticalExtensions = extensions; }
                                    }

                                    #region Nested Tags

                                    /// <summary>
                                    /// TagnonCriticalExtensions
                                    /// </summary>
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    [Serializable]
                                    public class TagnonCriticalExtensions
                                    {
                                        /// <summary>
                                        /// Decodes the binary data.
                                        /// </summary>
                                        /// <param name="frame">Frame to read data from.</param>
                                        /// <param name="cursor">Where to start reading.</param>
                                        /// <param name="context">Decode context</param>
                                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                        {
                                        }
                                    }

                                    #endregion
                                }

                                #endregion
                            }

                            #endregion
                        }

                        #endregion
                    }

                    #endregion
                }

                #endregion
            }

            #endregion
        }

        /// <summary>
        /// Taglater_than_r3
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class Taglater_than_r3
        {
            /// <summary>initialUE-Identity</summary>
            public IeInitialUE_Identity initialUE_Identity { get; internal set; }

            /// <summary>rrc-TransactionIdentifier</summary>
            public IeRRC_TransactionIdentifier rrc_TransactionIdentifier { get; internal set; }


            /// <summary>
            /// Decodes the binary data.
            /// </summary>
            /// <param name="frame">Frame to read data from.</param>
            /// <param name="cursor">Where to start reading.</param>
            /// <param name="context">Decode context</param>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeInitialUE_Identity identity = new IeInitialUE_Identity();
                identity.Decode(frame, cursor, context);
                initialUE_Identity = identity;
                IeRRC_TransactionIdentifier transactionIdentifier = new IeRRC_TransactionIdentifier();
                transactionIdentifier.Decode(frame, cursor, context);
                rrc_TransactionIdentifier = transactionIdentifier;
            }
        }

        #endregion
    }
}
