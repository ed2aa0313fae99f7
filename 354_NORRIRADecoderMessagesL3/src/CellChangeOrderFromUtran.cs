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
    /// Cell Change Order From UTRAN
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(2, typeof(WcdmaRrcDcchDownlinkMessage))]
    [MessageAttribute((MessageIdentity)4354)]
    [DisplayName("Cell Change Order From UTRAN (DL-DCCH)")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public class CellChangeOrderFromUtran : WcdmaRrcDcchDownlinkMessage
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(CellChangeOrderFromUtran));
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
            return new CellChangeOrderFromUtran(identity, data);
        }
        #endregion

        #region ctor
        /// <summary>
        /// ctor.
        /// </summary>
        /// <param name="identity">Message identity.</param>
        /// <param name="data">The source Frame.</param>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected CellChangeOrderFromUtran(MessageIdentity identity, Frame data) : base(identity, data) { }
        #endregion

        #region Choice
        /// <summary>choice field</summary>
        public byte _choice_2 { get; internal set; }

        /// <summary>r3 from choice _choice_2</summary>
        public Tagr3 Optionalr3 { get; internal set; }

        /// <summary>later-than-r3 - rrc-TransactionIdentifier from choice _choice_2</summary>
        public IeRRC_TransactionIdentifier Optionallater_than_r3rrc_TransactionIdentifier { get; internal set; }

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

            // cellChangeOrderFromUTRAN
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch(_choice_2)
            {
                case 0: { Tagr3 r3 = new Tagr3(); r3.Decode(frame, cursor, context); Optionalr3 = r3; break; }
                case 1: { IeRRC_TransactionIdentifier transactionIdentifier = new IeRRC_TransactionIdentifier(); transactionIdentifier.Decode(frame, cursor, context); Optionallater_than_r3rrc_TransactionIdentifier = transactionIdentifier; break; }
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

            /// <summary>cellChangeOrderFromUTRAN-IEs</summary>
            public IeCellChangeOrderFromUTRAN_r3_IEs cellChangeOrderFromUTRAN_IEs { get; internal set; }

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
                IeCellChangeOrderFromUTRAN_r3_IEs ies = new IeCellChangeOrderFromUTRAN_r3_IEs();
                ies.Decode(frame, cursor, context);
                cellChangeOrderFromUTRAN_IEs = ies;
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

                /// <summary>cellChangeOrderFromUTRAN-r3-add-ext</summary>
                public IeAsn1PerDynamicBitString OptionalcellChangeOrderFromUTRAN_r3_add_ext { get; internal set; }

                /// <summary>v590NonCriticalExtensions</summary>
                public Tagv590NonCriticalExtensions Optionalv590NonCriticalExtensions { get; internal set; }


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
                    if(BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0)) { IeAsn1PerDynamicBitString addExt = new IeAsn1PerDynamicBitString(); addExt.Decode(frame, cursor, context); OptionalcellChangeOrderFromUTRAN_r3_add_ext = addExt; }
                    if(BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1)) { Tagv590NonCriticalExtensions extensions = new Tagv590NonCriticalExtensions(); extensions.Decode(frame, cursor, context); Optionalv590NonCriticalExtensions = extensions; }
                }

                #region Nested Tags

                /// <summary>
                /// Tagv590NonCriticalExtensions
                /// </summary>
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                [Serializable]
                public class Tagv590NonCriticalExtensions
                {
                    /// <summary>BitmapOfOptionalFlagsv590NonCriticalExtensions</summary>
                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv590NonCriticalExtensions { get; internal set; }

                    /// <summary>cellChangeOrderFromUTRAN-v590ext</summary>
                    public IeCellChangeOrderFromUTRAN_v590ext_IEs cellChangeOrderFromUTRAN_v590ext { get; internal set; }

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
                        BitmapOfOptionalFlagsv590NonCriticalExtensions = bitmap;
                        IeCellChangeOrderFromUTRAN_v590ext_IEs ies = new IeCellChangeOrderFromUTRAN_v590ext_IEs();
                        ies.Decode(frame, cursor, context);
                        cellChangeOrderFromUTRAN_v590ext = ies;
                        if(BitmapOfOptionalFlagsv590NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) { TagnonCriticalExtensions extensions = new TagnonCriticalExtensions(); extensions.Decode(frame, cursor, context); OptionalnonCriticalExtensions = extensions; }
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
}
