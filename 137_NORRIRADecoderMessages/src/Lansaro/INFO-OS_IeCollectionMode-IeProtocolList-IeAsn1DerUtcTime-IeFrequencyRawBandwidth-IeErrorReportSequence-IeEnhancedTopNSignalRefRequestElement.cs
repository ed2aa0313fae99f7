/*
 * Decodes several length-prefixed ASN.1 DER elements from a DataFrame by advancing one shared
 * Cursor through the nested Decode calls. IeAsn1DerUtcTime reads no length of its own, and
 * IeCollectionMode reads its length but sets no limit. Every other outer Decode reads an
 * IeAsn1DerLength first, pushes a bit limit of that many bytes so nested decoders stay inside the
 * element, and pops it in a finally block. List types repeat tag-plus-payload entries until the
 * limit is used up. Optional-field types loop over tag tests and fill each field at most once.
 */
using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pctel
{
    /// <summary>
    /// Holds a DER length followed by a single mode value.
    /// </summary>
    [Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeCollectionMode
    {
        private IeAsn1DerLength m_length;

        public IeAsn1DerLength IeLength
        {
            get
            {
                return m_length;
            }
            internal set
            {
                m_length = value;
            }
        }

        private CollectionModeValue m_value;

        public CollectionModeValue Value
        {
            get
            {
                return m_value;
            }
            internal set
            {
                m_value = value;
            }
        }



        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            /* Decode Length */
            {
                IeAsn1DerLength ieLength = new IeAsn1DerLength();
                ieLength.Decode(frame, cursor, context);
                IeLength = ieLength;
            }

            {
                // The value width is fixed at 8 bits and does not depend on IeLength. The cast to
                // the enum accepts any number from 0 to 255, including ones with no named
                // CollectionModeValue member, so callers should not assume Value is a defined
                // member.
                UInt32 temp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                Value = (CollectionModeValue)temp;
            }

        }
    }
    /// <summary>
    /// Holds a DER length followed by a run of tagged protocol parameter entries that fill exactly
    /// that many bytes.
    /// </summary>
    [Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeProtocolList
    {
        private IeAsn1DerLength m_length;

        public IeAsn1DerLength IeLength
        {
            get
            {
                return m_length;
            }
            internal set
            {
                m_length = value;
            }
        }

        private System.Collections.ObjectModel.ReadOnlyCollection<ParamsElement> m_params;
        public System.Collections.ObjectModel.ReadOnlyCollection<ParamsElement> Params
        {
            get
            {
                // The getter rebuilds an empty read-only list whenever the field is null. Params
                // therefore never returns null, even before Decode runs or when the setter is
                // given null.
                if (m_params == null)
                    m_params = new System.Collections.ObjectModel.ReadOnlyCollection<ParamsElement>(new List<ParamsElement>());
                return m_params;
            }
            internal set
            {
                m_params = value;
            }
        }


        /// <summary>
        /// Holds one list entry: a DER tag followed by its protocol parameters.
        /// </summary>
        [Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class ParamsElement
        {
            private IeAsn1DerTag m_tag;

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

            private IeProtocolParams m_param;

            public IeProtocolParams Param
            {
                get
                {
                    return m_param;
                }
                internal set
                {
                    m_param = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                {
                    // The tag is decoded before the parameters on the same cursor, so swapping
                    // these steps would make each decoder read the other's bits.
                    IeAsn1DerTag tag = new IeAsn1DerTag();
                    tag.Decode(frame, cursor, context);
                    Tag = tag;
                }

                IeProtocolParams param = new IeProtocolParams();
                param.Decode(frame, cursor, context);
                Param = param;

            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            /* Decode Length */
            {
                IeAsn1DerLength ieLength = new IeAsn1DerLength();
                ieLength.Decode(frame, cursor, context);
                IeLength = ieLength;
            }
            // The DER length counts bytes and the cursor limit counts bits. For example, a length
            // of 5 allows 40 bits, and the element's content must end there.
            cursor.PushBitLimit((int)IeLength.Value * 8);
            try
            {
                List<ParamsElement> paramsSequence = new List<ParamsElement>();
                // Entries are decoded until the pushed limit is used up, so a length of 0 gives an
                // empty Params. Each entry's Decode must advance the cursor for this loop to
                // progress.
                while (cursor.BitsLeft > 0)
                {
                    ParamsElement element = new ParamsElement();
                    element.Decode(frame, cursor, context);
                    paramsSequence.Add(element);
                }
                // Params is replaced only after every entry decodes. If an entry throws, the
                // property keeps its previous value, or the empty default.
                Params = new System.Collections.ObjectModel.ReadOnlyCollection<ParamsElement>(paramsSequence);
            }
            finally
            {
                // Runs even when decoding throws, restoring the enclosing limit so the caller's
                // cursor bounds stay intact.
                cursor.PopBitLimit();
            }
        }
    }
    /// <summary>
    /// Carries its time text as a DER printable string, with no length or tag handling of its own;
    /// all reading is delegated to IeAsn1DerPrintableString.
    /// </summary>
    [Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeAsn1DerUtcTime
    {
        private IeAsn1DerPrintableString m_text;

        public IeAsn1DerPrintableString Text
        {
            get
            {
                return m_text;
            }
            internal set
            {
                m_text = value;
            }
        }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            {
                IeAsn1DerPrintableString ieAsn1DerPrintableString = new IeAsn1DerPrintableString();
                ieAsn1DerPrintableString.Decode(frame, cursor, context);
                Text = ieAsn1DerPrintableString;
            }
        }
    }
    /// <summary>
    /// Holds a DER length followed by up to two optional fields, a frequency and a raw bandwidth,
    /// each present at most once.
    /// </summary>
    [Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeFrequencyRawBandwidth
    {
        private IeAsn1DerLength m_length;

        public IeAsn1DerLength IeLength
        {
            get
            {
                return m_length;
            }
            internal set
            {
                m_length = value;
            }
        }

        /// <summary>
        /// Stays null unless its tag is seen during Decode. Null is the only signal that the field
        /// was absent.
        /// </summary>
        private IeFrequencyType m_optionalFrequency;

        public IeFrequencyType OptionalFrequency
        {
            get
            {
                return m_optionalFrequency;
            }
            internal set
            {
                m_optionalFrequency = value;
            }
        }

        private IeBandwidthRaw m_optionalBandwidth;

        public IeBandwidthRaw OptionalBandwidth
        {
            get
            {
                return m_optionalBandwidth;
            }
            internal set
            {
                m_optionalBandwidth = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            /* Decode Length */
            {
                IeAsn1DerLength ieLength = new IeAsn1DerLength();
                ieLength.Decode(frame, cursor, context);
                IeLength = ieLength;
            }

            cursor.PushBitLimit((int)IeLength.Value * 8);
            try
            {
                // Each pass tests the next 8 bits against the tags of the still-empty fields, so
                // the two fields may appear in either order. For example, 129 then 128 fills
                // bandwidth first and frequency second.
                bool done = false;
                while (!done)
                {
                    // The null check limits each field to one decode. After frequency is filled, a
                    // second 128 matches no branch and ends the loop. Decode also expects a fresh
                    // instance, because fields left from an earlier call are skipped here.
                    if (OptionalFrequency == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 128))
                    {
                        IeFrequencyType tempOptionalFrequency = new IeFrequencyType();
                        tempOptionalFrequency.Decode(frame, cursor, context);
                        OptionalFrequency = tempOptionalFrequency;
                    }
                    else if (OptionalBandwidth == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 129))
                    {
                        IeBandwidthRaw tempOptionalBandwidth = new IeBandwidthRaw();
                        tempOptionalBandwidth.Decode(frame, cursor, context);
                        OptionalBandwidth = tempOptionalBandwidth;
                    }
                    else done = true;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
    /// <summary>
    /// Holds a DER length followed by a run of tagged error report entries that fill exactly that
    /// many bytes.
    /// </summary>
    [Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeErrorReportSequence
    {
        private IeAsn1DerLength m_length;

        public IeAsn1DerLength IeLength
        {
            get
            {
                return m_length;
            }
            internal set
            {
                m_length = value;
            }
        }

        private System.Collections.ObjectModel.ReadOnlyCollection<ErrorReportsElement> m_errorReports;
        public System.Collections.ObjectModel.ReadOnlyCollection<ErrorReportsElement> ErrorReports
        {
            get
            {
                // As with Params, an empty read-only list is rebuilt whenever the field is null,
                // so ErrorReports never returns null.
                if (m_errorReports == null)
                    m_errorReports = new System.Collections.ObjectModel.ReadOnlyCollection<ErrorReportsElement>(new List<ErrorReportsElement>());
                return m_errorReports;
            }
            internal set
            {
                m_errorReports = value;
            }
        }


        /// <summary>
        /// Holds one error report entry: a DER tag, then the entry body read from the same cursor.
        /// </summary>
        [Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class ErrorReportsElement
        {
            private IeAsn1DerTag m_tag;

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

            private IeI_ErrorReportEntry m_errorReport;

            public IeI_ErrorReportEntry ErrorReport
            {
                get
                {
                    return m_errorReport;
                }
                internal set
                {
                    m_errorReport = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                {
                    // The tag must be consumed first so IeI_ErrorReportEntry starts at the entry
                    // body.
                    IeAsn1DerTag tag = new IeAsn1DerTag();
                    tag.Decode(frame, cursor, context);
                    Tag = tag;
                }

                IeI_ErrorReportEntry errorReport = new IeI_ErrorReportEntry();
                errorReport.Decode(frame, cursor, context);
                ErrorReport = errorReport;

            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            /* Decode Length */
            {
                IeAsn1DerLength ieLength = new IeAsn1DerLength();
                ieLength.Decode(frame, cursor, context);
                IeLength = ieLength;
            }
            // The length is converted from bytes to bits, so a length of 12 allows 96 bits for all
            // entries together.
            cursor.PushBitLimit((int)IeLength.Value * 8);
            try
            {
                List<ErrorReportsElement> errorReportsSequence = new List<ErrorReportsElement>();
                // Repeats until the limit is used up. An empty sequence, with length 0, yields no
                // entries, and a partial entry at the end surfaces as whatever the nested Decode
                // does at the limit.
                while (cursor.BitsLeft > 0)
                {
                    ErrorReportsElement element = new ErrorReportsElement();
                    element.Decode(frame, cursor, context);
                    errorReportsSequence.Add(element);
                }
                // ErrorReports is assigned only after the whole sequence decodes without throwing.
                ErrorReports = new System.Collections.ObjectModel.ReadOnlyCollection<ErrorReportsElement>(errorReportsSequence);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
    /// <summary>
    /// Holds a DER length followed by up to four optional fields, each identified by its own tag
    /// value and filled at most once.
    /// </summary>
    [Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeEnhancedTopNSignalRefRequestElement
    {
        private IeAsn1DerLength m_length;

        public IeAsn1DerLength IeLength
        {
            get
            {
                return m_length;
            }
            internal set
            {
                m_length = value;
            }
        }

        private IeAsn1DerInteger m_optionalMeasurementThreshold;

        public IeAsn1DerInteger OptionalMeasurementThreshold
        {
            get
            {
                return m_optionalMeasurementThreshold;
            }
            internal set
            {
                m_optionalMeasurementThreshold = value;
            }
        }

        private IeSubBandConfig m_optionalSubBandConfig;

        public IeSubBandConfig OptionalSubBandConfig
        {
            get
            {
                return m_optionalSubBandConfig;
            }
            internal set
            {
                m_optionalSubBandConfig = value;
            }
        }

        private IeDataModeList m_optionalDataModes;

        public IeDataModeList OptionalDataModes
        {
            get
            {
                return m_optionalDataModes;
            }
            internal set
            {
                m_optionalDataModes = value;
            }
        }

        private IeAsn1DerInteger m_optionalOperationalMode;

        public IeAsn1DerInteger OptionalOperationalMode
        {
            get
            {
                return m_optionalOperationalMode;
            }
            internal set
            {
                m_optionalOperationalMode = value;
            }
        }



        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            /* Decode Length */
            {
                IeAsn1DerLength ieLength = new IeAsn1DerLength();
                ieLength.Decode(frame, cursor, context);
                IeLength = ieLength;
            }

            cursor.PushBitLimit((int)IeLength.Value * 8);
            try
            {
                // Same loop pattern as IeFrequencyRawBandwidth, with four candidate tags: 128,
                // 161, 162 and 131. Fields may arrive in any order, and any field may be absent
                // and left null.
                bool done = false;
                while (!done)
                {
                    // Branches are tried top to bottom, but because each tests a distinct tag
                    // value, at most one can match a given 8 bits. The null checks keep a repeated
                    // tag from overwriting a decoded field; a repeat instead ends the loop.
                    if (OptionalMeasurementThreshold == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 128))
                    {
                        IeAsn1DerInteger tempOptionalMeasurementThreshold = new IeAsn1DerInteger();
                        tempOptionalMeasurementThreshold.Decode(frame, cursor, context);
                        OptionalMeasurementThreshold = tempOptionalMeasurementThreshold;
                    }
                    else if (OptionalSubBandConfig == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 161))
                    {
                        IeSubBandConfig tempOptionalSubBandConfig = new IeSubBandConfig();
                        tempOptionalSubBandConfig.Decode(frame, cursor, context);
                        OptionalSubBandConfig = tempOptionalSubBandConfig;
                    }
                    else if (OptionalDataModes == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 162))
                    {
                        IeDataModeList tempOptionalDataModes = new IeDataModeList();
                        tempOptionalDataModes.Decode(frame, cursor, context);
                        OptionalDataModes = tempOptionalDataModes;
                    }
                    else if (OptionalOperationalMode == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 131))
                    {
                        IeAsn1DerInteger tempOptionalOperationalMode = new IeAsn1DerInteger();
                        tempOptionalOperationalMode.Decode(frame, cursor, context);
                        OptionalOperationalMode = tempOptionalOperationalMode;
                    }
                    else done = true;
                }
            }
            finally
            {
                // Restores the caller's bit limit whether the loop finished normally or a nested
                // decoder threw.
                cursor.PopBitLimit();
            }

        }
    }
}
