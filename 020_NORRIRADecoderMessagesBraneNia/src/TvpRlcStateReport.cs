namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    /// <summary>Represents the RLC/MAC State Report message.</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("RLC/MAC State Report")]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(244, typeof(TvpMessage))]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.NORRIRA_Decoder_Messages_BraneNia_TvpRlcStateReport)]
    public class TvpRlcStateReport : TvpMessage
    {
        ReadOnlyCollection<TvpRlcStateReport.ContentsElement> m_contents;

        #region Message identification methods.
        /// <summary>Identifies a message.</summary>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(
            NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager,
            NORRIRA.DataModel.Cursor cursor,
            NORRIRA.DataModel.Frame data,
            NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(
                manager, data, typeof(TvpRlcStateReport));
        }

        /// <summary>Creates the message instance given the specified identity.</summary>
        protected static new NORRIRA.DataModel.Message CreateMessage(
            NORRIRA.IdentityRepository.MessageIdentity identity,
            NORRIRA.DataModel.Frame data)
        {
            return new TvpRlcStateReport(identity, data);
        }

        /// <summary>Initializes a new instance of the <see cref="TvpRlcStateReport" /> class.</summary>
        protected TvpRlcStateReport(
            NORRIRA.IdentityRepository.MessageIdentity identity,
            NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }
        #endregion

        #region Properties returning parsed message fields.
        /// <summary>Gets the value of 'Contents' property.</summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<TvpRlcStateReport.ContentsElement> Contents
        {
            get
            {
                if (m_contents == null)
                    m_contents = new System.Collections.ObjectModel.ReadOnlyCollection<TvpRlcStateReport.ContentsElement>(new List<TvpRlcStateReport.ContentsElement>());
                return m_contents;
            }
            internal set { m_contents = value; }
        }
        #endregion

        /// <summary>Decodes a message.</summary>
        protected internal override void DecodeMessage(
            NORRIRA.DataModel.DataFrame frame,
            NORRIRA.DataModel.Cursor cursor,
            NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            List<TvpRlcStateReport.ContentsElement> contents = new List<TvpRlcStateReport.ContentsElement>(2);
            for (int i = 0; i < 2 && cursor.BitsLeft > 15; i++)
            {
                TvpRlcStateReport.ContentsElement item = new TvpRlcStateReport.ContentsElement();
                item.Decode(frame, cursor, context);
                contents.Add(item);
            }
            Contents = new System.Collections.ObjectModel.ReadOnlyCollection<TvpRlcStateReport.ContentsElement>(contents);
        }

        /// <summary>Represents the ContentsElement.</summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class ContentsElement
        {
            byte m_ieiRlcState;

            byte m_ieLength;

            NORRIRA.Decoder.Messages.BraneNia.IeRLCState m_optionalrlcState;

            NORRIRA.Decoder.Messages.BraneNia.IeRLCStateUL m_optionalrlcCauseUl;

            /// <summary>Gets the value of 'IEIRLCState' property.</summary>
            public byte IEIRLCState
            {
                get
                {
                    return m_ieiRlcState;
                }
                internal set
                {
                    m_ieiRlcState = value;
                }
            }

            /// <summary>Gets the value of 'IELength' property.</summary>
            public byte IELength
            {
                get { return m_ieLength; }
                internal set { m_ieLength = value; }
            }

            /// <summary>Gets the value of 'OptionalrlcState' element.</summary>
            public NORRIRA.Decoder.Messages.BraneNia.IeRLCState OptionalrlcState
            {
                get { return m_optionalrlcState; }
                internal set { m_optionalrlcState = value; }
            }

            /// <summary>Gets the value of 'OptionalrlcCauseUl' element.</summary>
            public NORRIRA.Decoder.Messages.BraneNia.IeRLCStateUL OptionalrlcCauseUl
            {
                get { return m_optionalrlcCauseUl; }
                internal set { m_optionalrlcCauseUl = value; }
            }

            /// <summary>Decodes this element.</summary>
            public void Decode(
                NORRIRA.DataModel.DataFrame frame,
                NORRIRA.DataModel.Cursor cursor,
                NORRIRA.Decoder.Framework.DecoderContext context)
            {
                IEIRLCState = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (IEIRLCState < 1 || IEIRLCState > 2)
                    context.AddRangeFaultWarning(gnga8s.qfuvok("", 12415), (object)IEIRLCState, gnga8s.qfuvok("", 15195), cursor.BitPosition - 8, cursor.BitPosition - 1);
                IELength = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (IELength < 1 || IELength > 2)
                    context.AddRangeFaultWarning(gnga8s.qfuvok("", 23770), (object)IELength, gnga8s.qfuvok("", 15195), cursor.BitPosition - 8, cursor.BitPosition - 1);
                switch (IEIRLCState)
                {
                    case 1:
                        NORRIRA.Decoder.Messages.BraneNia.IeRLCState ieRlcState = new NORRIRA.Decoder.Messages.BraneNia.IeRLCState();
                        ieRlcState.Decode(frame, cursor, context);
                        OptionalrlcState = ieRlcState;
                        return;
                    case 2:
                        NORRIRA.Decoder.Messages.BraneNia.IeRLCStateUL rlcStateUl = new NORRIRA.Decoder.Messages.BraneNia.IeRLCStateUL();
                        rlcStateUl.Decode(frame, cursor, context);
                        OptionalrlcCauseUl = rlcStateUl;
                        return;
                    default:
                        return;
                }
            }
        }
    }
}
