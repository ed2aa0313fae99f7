using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.Tup
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(320, typeof(TupMessage))]
    [MessageAttribute(MessageIdentity.TupCallControlStateReport)]
    [DisplayName("Call Control State Report")]
    public class TupCallControlStateReport : TupMessage
    {
    /// <summary>
    /// Initialises the heirarchy and returns the message
    /// </summary>
    protected new static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
    {
        return DecodedMessage.InternalCreateMessage(manager, data, typeof(TupCallControlStateReport));
    }

    /// <summary>
    /// Creates a message object from incoming data
    /// </summary>
    protected new static  NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
    {
        return new TupCallControlStateReport(identity, data);
    }

    /// <summary>
    /// Protected constructor
    /// </summary>
    /// <param name="identity"></param>
    /// <param name="data"></param>
    protected TupCallControlStateReport(MessageIdentity identity, NORRIRA.DataModel.Frame data)
				: base(identity, data)
		{
		}

        private System.Collections.ObjectModel.ReadOnlyCollection<TupCallControlStateReport.CallControlStatesElement> m_callControlStates;
        public System.Collections.ObjectModel.ReadOnlyCollection<TupCallControlStateReport.CallControlStatesElement> CallControlStates
        {
            get
            {
                if (null == m_callControlStates)
                {
                    m_callControlStates = new System.Collections.ObjectModel.ReadOnlyCollection<TupCallControlStateReport.CallControlStatesElement>(new System.Collections.Generic.List<TupCallControlStateReport.CallControlStatesElement>());
                }
                return m_callControlStates;
            }

            internal set
            {
                m_callControlStates = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            System.Collections.Generic.List<TupCallControlStateReport.CallControlStatesElement> _CallControlStatesTemp = new System.Collections.Generic.List<TupCallControlStateReport.CallControlStatesElement>(8);
            for (int _CallControlStatesCount = 0; _CallControlStatesCount < 8 && cursor.BitsLeft > 0; _CallControlStatesCount++)
            {
                TupCallControlStateReport.CallControlStatesElement _CallControlStatesItem = new TupCallControlStateReport.CallControlStatesElement();
                _CallControlStatesItem.Decode(frame, cursor, context);
                _CallControlStatesTemp.Add(_CallControlStatesItem);
            }CallControlStates = new System.Collections.ObjectModel.ReadOnlyCollection<TupCallControlStateReport.CallControlStatesElement>(_CallControlStatesTemp);
        }
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class CallControlStatesElement
        {
            private byte m_transactionIdentifier;
            public byte transactionIdentifier
            {
                get
                {
                    return m_transactionIdentifier;
                }

                internal set
                {
                    m_transactionIdentifier = value;
                }
            }

            private IeTupCallControlState m_callControlState;
            public IeTupCallControlState callControlState
            {
                get
                {
                    return m_callControlState;
                }

                internal set
                {
                    m_callControlState = value;
                }
            }

            private IeTupCallControlAuxiliaryState m_callControlAuxiliaryState;
            public IeTupCallControlAuxiliaryState callControlAuxiliaryState
            {
                get
                {
                    return m_callControlAuxiliaryState;
                }

                internal set
                {
                    m_callControlAuxiliaryState = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                transactionIdentifier = DataBitConverter.ToByteBigEndian( frame.Data, cursor);
                if (transactionIdentifier > 15)
                {
                    context.AddRangeFaultWarning("additional transaction identifiers MUST be received after transaction identifier with value ", transactionIdentifier, "", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
                IeTupCallControlState state = new IeTupCallControlState();
                state.Decode(frame, cursor, context);
                callControlState = state;
                IeTupCallControlAuxiliaryState auxiliaryState = new IeTupCallControlAuxiliaryState();
                auxiliaryState.Decode(frame, cursor, context);
                callControlAuxiliaryState = auxiliaryState;
            }
    }
}
}
