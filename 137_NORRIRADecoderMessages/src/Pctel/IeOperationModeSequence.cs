using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Pctel
{
    /// <summary>
    /// IE manually implemented from the ASN.1 specification.
    /// </summary>
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeOperationModeSequence
    {
        /// <summary>
        /// Access to the length of this IE.
        /// </summary>
        public IeAsn1DerLength IeLength
        {
            get
            {
                return m_ieLength;
            }
            internal set
            {
                m_ieLength = value;
            }
        }

        private IeAsn1DerLength m_ieLength;
        public ReadOnlyCollection<OperationModesElement> OperationModes
        {
            get
            {
                if (m_operationModes == null)
                {
                    m_operationModes = new ReadOnlyCollection<OperationModesElement>(new List<OperationModesElement>());
                }
                return m_operationModes;
            }
            internal set
            {
                m_operationModes = value;
            }
        }

        private ReadOnlyCollection<OperationModesElement> m_operationModes;


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.IeLength = new IeAsn1DerLength();
            this.IeLength.Decode(frame, cursor, context);
            cursor.PushBitLimit((int)this.IeLength.Value * 8);
            try
            {
                List<OperationModesElement> val = new List<OperationModesElement>();
                while (cursor.BitsLeft > 0)
                {
                    OperationModesElement singleVal = new OperationModesElement();
                    singleVal.Decode(frame, cursor, context);
                    val.Add(singleVal);
                }
                this.OperationModes = new ReadOnlyCollection<OperationModesElement>(val);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        /// <summary>
        /// A sequence item from the ASN.1 specification.
        /// </summary>
        [Serializable]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class OperationModesElement
        {
            /// <summary>
            /// Access to the tag of this IE.
            /// </summary>
            public IeAsn1DerTag Tag
            {
                get
                {
                    return m_tag;
                }
                internal set
                {
                    m_tag = value;
                }
            }

            private IeAsn1DerTag m_tag;
            public IeScanSamplingMode OperationMode
            {
                get
                {
                    return m_operationMode;
                }
                internal set
                {
                    m_operationMode = value;
                }
            }

            private IeScanSamplingMode m_operationMode;

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.Tag = new IeAsn1DerTag();
                this.Tag.Decode(frame, cursor, context);
                this.OperationMode = new IeScanSamplingMode();
                this.OperationMode.Decode(frame, cursor, context);
            }
        }
    }
}
