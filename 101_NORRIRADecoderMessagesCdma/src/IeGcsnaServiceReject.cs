using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Cdma
{
    /// <summary>
    /// GCSNA Service Reject message information element
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeGcsnaServiceReject
    {
        private byte m_rejectSequence;
        /// <summary>
        /// RejectSequence property
        /// </summary>
        public byte RejectSequence
        {
            get
            {
                return m_rejectSequence;
            }
            
            internal set
            {
                m_rejectSequence = value;
                return;
            }
        }
        private byte m_cause;
        /// <summary>
        /// Cause property
        /// </summary>
        public byte Cause
        {
            get
            {
                return m_cause;
            }
            
            internal set
            {
                m_cause = value;
                return;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagGcsnaOptions
        {
            private ReadOnlyCollection<IeGcsnaOption> m_gcsnaOptions;
            private byte m_numFields;
            /// <summary>
            /// NumFields property
            /// </summary>
            public byte NumFields
            {
                get
                {
                    return m_numFields;
                }
                
                internal set
                {
                    m_numFields = value;
                    return;
                }
            }
            /// <summary>
            /// GcsnaOptions property
            /// </summary>
            public ReadOnlyCollection<IeGcsnaOption> GcsnaOptions
            {
                get
                {
                    if (m_gcsnaOptions == null)
                    {
                        m_gcsnaOptions = new ReadOnlyCollection<IeGcsnaOption>(new List<IeGcsnaOption>());
                    }

                    return m_gcsnaOptions;
                }

                internal set
                {
                    m_gcsnaOptions = value;
                    return;
                }
            }
            /// <summary>
            /// Decode TagGcsnaOptions from data frame
            /// </summary>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                NumFields = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                int limit = (NumFields > 256) ? 256 : NumFields;
                List<IeGcsnaOption> ieList = new List<IeGcsnaOption>(limit);
                for (int counter = 0; (counter < 256 && counter < NumFields); counter++)
                {
                    IeGcsnaOption dataItem = new IeGcsnaOption();
                    dataItem.Decode(frame, cursor, context);
                    ieList.Add(dataItem);
                }

                GcsnaOptions = new ReadOnlyCollection<IeGcsnaOption>(ieList);
                return;
            }
            /// <summary>
            /// Initialize a new instance of the NORRIRA.Decoder.Messages.Cdma.IeGcsnaServiceReject+TagGcsnaOptions class.
            /// </summary>
            public TagGcsnaOptions()
            {
                return;
            }
        }
        private TagGcsnaOptions m_optionalGcsnaOptions;
        /// <summary>
        /// OptionalGcsnaOptions property
        /// </summary>
        public TagGcsnaOptions OptionalGcsnaOptions
        {
            get
            {
                return m_optionalGcsnaOptions;
            }
            
            internal set
            {
                m_optionalGcsnaOptions = value;
                return;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagRecordTypes
        {
            private ReadOnlyCollection<byte> m_recordTypes;
            private byte m_numFields;
            /// <summary>
            /// NumFields property
            /// </summary>
            public byte NumFields
            {
                get
                {
                    return m_numFields;
                }
                
                internal set
                {
                    m_numFields = value;
                    return;
                }
            }
            /// <summary>
            /// RecordTypes property
            /// </summary>
            public ReadOnlyCollection<byte> RecordTypes
            {
                get
                {
                    if (m_recordTypes == null)
                    {
                        m_recordTypes = new ReadOnlyCollection<byte>(new List<byte>());
                    }

                    return m_recordTypes;
                }

                internal set
                {
                    m_recordTypes = value;
                    return;
                }
            }
            /// <summary>
            /// Decode TagRecordTypes from data frame
            /// </summary>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                NumFields = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                int limit = (NumFields > 256) ? 256 : NumFields;
                List<byte> ieList = new List<byte>(limit);
                for (int counter = 0; (counter < 256 && counter < NumFields); counter++)
                {
                    byte item = new byte();
                    item = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    ieList.Add(item);
                }

                RecordTypes = new ReadOnlyCollection<byte>(ieList);
                return;
            }
            /// <summary>
            /// Initialize a new instance of the NORRIRA.Decoder.Messages.Cdma.IeGcsnaServiceReject+TagRecordTypes class.
            /// </summary>
            public TagRecordTypes()
            {
                return;
            }
        }
        private TagRecordTypes m_optionalRecordTypes;
        /// <summary>
        /// OptionalRecordTypes property
        /// </summary>
        public TagRecordTypes OptionalRecordTypes
        {
            get
            {
                return m_optionalRecordTypes;
            }
            
            internal set
            {
                m_optionalRecordTypes = value;
                return;
            }
        }
        private System.Nullable<byte> m_optionalOnexProtocolRevision;
        /// <summary>
        /// OptionalOnexProtocolRevision property
        /// </summary>
        public System.Nullable<byte> OptionalOnexProtocolRevision
        {
            get
            {
                return m_optionalOnexProtocolRevision;
            }
            
            internal set
            {
                m_optionalOnexProtocolRevision = value;
                return;
            }
        }
        private System.Nullable<byte> m_optionalInvalidMessageId;
        /// <summary>
        /// OptionalInvalidMessageId property
        /// </summary>
        public System.Nullable<byte> OptionalInvalidMessageId
        {
            get
            {
                return m_optionalInvalidMessageId;
            }
            
            internal set
            {
                m_optionalInvalidMessageId = value;
                return;
            }
        }
        /// <summary>
        /// Decode GcsnaServiceReject from data frame
        /// </summary>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            RejectSequence = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            Cause = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((Cause == 0) || (Cause == 2))
            {
                TagGcsnaOptions ieOptional1u = new TagGcsnaOptions();
                ieOptional1u.Decode(frame, cursor, context);
                OptionalGcsnaOptions = ieOptional1u;
            }

            if ((Cause == 5))
            {
                TagRecordTypes ieOptional1u1 = new TagRecordTypes();
                ieOptional1u1.Decode(frame, cursor, context);
                OptionalRecordTypes = ieOptional1u1;
            }

            if ((Cause == 1) || (Cause == 2))
            {
                byte item = new byte();
                item = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                OptionalOnexProtocolRevision = item;
            }

            if ((Cause == 3))
            {
                byte item1 = new byte();
                item1 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                OptionalInvalidMessageId = item1;
            }

            cursor.Move(2);
            return;
        }
        /// <summary>
        /// Initialize a new instance of the NORRIRA.Decoder.Messages.Cdma.IeGcsnaServiceReject class.
        /// </summary>
        public IeGcsnaServiceReject()
        {
            return;
        }
    }
}
