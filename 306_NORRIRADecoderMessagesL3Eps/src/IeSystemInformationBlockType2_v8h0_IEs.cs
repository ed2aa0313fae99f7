using System;
using System.Text;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// Generated class for sequence
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeSystemInformationBlockType2_v8h0_IEs
    {
        /// <summary>
        /// Gets or sets a IeAsn1OptionalBitmap
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        /// <summary>
        /// Gets or sets a Optional TagmultiBandInfoList
        /// </summary>
        public IeSystemInformationBlockType2_v8h0_IEs.TagmultiBandInfoList OptionalmultiBandInfoList { get; internal set; }

        /// <summary>
        /// Gets or sets a Optional IeSystemInformationBlockType2_v9e0_IEs
        /// </summary>
        public IeSystemInformationBlockType2_v9e0_IEs OptionalnonCriticalExtension { get; internal set; }

        /// <summary>
        /// Decodes and populates this instance from the supplied frame
        /// </summary>
        /// <param name="frame">Data frame</param>
        /// <param name="cursor">Current position within frame</param>
        /// <param name="context">Decoding context including version and variant</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap fIeAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
            fIeAsn1OptionalBitmap.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = fIeAsn1OptionalBitmap;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                TagmultiBandInfoList fOptionalmultiBandInfoList = new TagmultiBandInfoList();
                fOptionalmultiBandInfoList.Decode(frame, cursor, context);
                OptionalmultiBandInfoList = fOptionalmultiBandInfoList;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeSystemInformationBlockType2_v9e0_IEs fOptionalnonCriticalExtension = new IeSystemInformationBlockType2_v9e0_IEs();
                fOptionalnonCriticalExtension.Decode(frame, cursor, context);
                OptionalnonCriticalExtension = fOptionalnonCriticalExtension;
            }
        }

        /// <summary>
        /// Initializes a new instance of the IeSystemInformationBlockType2_v8h0_IEs class.
        /// </summary>
        public IeSystemInformationBlockType2_v8h0_IEs()
        {
        }

        /// <summary>
        /// Generated type class
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagmultiBandInfoList
        {
            private ReadOnlyCollection<IeAdditionalSpectrumEmission> m__sequence_1;

            private byte m_sequence_1_size;

            /// <summary>
            /// Gets or sets the number of items
            /// </summary>
            public byte _sequence_1_size
            {
                get
                {
                    return this.m_sequence_1_size;
                }
                internal set
                {
                    this.m_sequence_1_size = value;
                }
            }

            /// <summary>
            /// Gets or sets the sequence items
            /// </summary>
            public ReadOnlyCollection<IeAdditionalSpectrumEmission> _sequence_1
            {
                get
                {
                    if (null == this.m__sequence_1)
                    {
                        this.m__sequence_1 = new ReadOnlyCollection<IeAdditionalSpectrumEmission>(new List<IeAdditionalSpectrumEmission>());
                    }
                    return this.m__sequence_1;
                }
                internal set
                {
                    this.m__sequence_1 = value;
                }
            }

            /// <summary>
            /// Decodes and populates this instance from the supplied frame
            /// </summary>
            /// <param name="frame">Data frame</param>
            /// <param name="cursor">Current position within frame</param>
            /// <param name="context">Decoding context including version and variant</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this._sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
                int listLength = System.Math.Min(8, (int)this._sequence_1_size);
                List<IeAdditionalSpectrumEmission> items = new List<IeAdditionalSpectrumEmission>(listLength);
                for (int i = 0; (i < this._sequence_1_size); ++i)
                {
                    IeAdditionalSpectrumEmission fsequence_1 = new IeAdditionalSpectrumEmission();
                    fsequence_1.Decode(frame, cursor, context);
                    items.Add(fsequence_1);
                }
                _sequence_1 = new ReadOnlyCollection<IeAdditionalSpectrumEmission>(items);
            }
        }
    }
}
