using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Core;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// This is the C# class for the IE IeNewInterFreqCell_r10
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeNewInterFreqCell_r10
    {
         /// <summary>
        /// Gets BitmapOfOptionalFlags
        /// </summary>
        /// <remarks>
        /// 0 is LSB Bit for first Optional IE in the ASN.1 file
        /// Bits are filled for ONLY Optional IEs
        /// and placed the same order as they appear in the ASN.1 sequence
        /// NonValid or NotEnabled bits = 0, else set to 1
        /// </remarks>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        /// <summary>
	    /// Gets OptionalinterFreqCellID
	    /// </summary> 
        public IeInterFreqCellID OptionalinterFreqCellID { get; internal set; }
        /// <summary>
	    /// Gets OptionalfrequencyInfo
	    /// </summary> 
        public IeFrequencyInfo OptionalfrequencyInfo { get; internal set; }
        /// <summary>
	    /// Gets cellInfo
	    /// </summary> 
        public IeCellInfo_r9 cellInfo { get; internal set; }
        public byte _choice_2 { get; internal set; }
        /// <summary>
	    /// Explicit Choice
	    /// </summary>
        public TagnoInfo OptionalnoInfo { get; internal set; }
        /// <summary>
	    /// Explicit Choice
	    /// </summary>
        public Tagtdd128 Optionaltdd128 { get; internal set; }
        /// <summary> 
	    ///  Method Decode for IeNewInterFreqCell_r10
	    /// </summary>
	    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	    {
	            IeAsn1OptionalBitmap lIeAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
                lIeAsn1OptionalBitmap.Decode(frame, cursor, context, 2);
                BitmapOfOptionalFlags = lIeAsn1OptionalBitmap;
                if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) 
                {
                    IeInterFreqCellID lIeInterFreqCellID = new IeInterFreqCellID();
                    lIeInterFreqCellID.Decode(frame, cursor, context);
                    OptionalinterFreqCellID = lIeInterFreqCellID;
                }
                if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) 
                {
                    IeFrequencyInfo lIeFrequencyInfo = new IeFrequencyInfo();
                    lIeFrequencyInfo.Decode(frame, cursor, context);
                    OptionalfrequencyInfo = lIeFrequencyInfo;
                }
                IeCellInfo_r9 lIeCellInfo_r9 = new IeCellInfo_r9();
                lIeCellInfo_r9.Decode(frame, cursor, context);
                cellInfo = lIeCellInfo_r9;
                _choice_2 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                switch (_choice_2)
                {
                    case 0:
                        TagnoInfo lTagnoInfo = new TagnoInfo();
                        lTagnoInfo.Decode(frame, cursor, context);
                        OptionalnoInfo = lTagnoInfo;
                    break;
                    case 1:
                        Tagtdd128 lTagtdd128 = new Tagtdd128();
                        lTagtdd128.Decode(frame, cursor, context);
                        Optionaltdd128 = lTagtdd128;
                    break;
                }
	    }
        /// <summary>
	    /// Equivalent to explicit choice tag
	    /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagnoInfo
        {
            public TagnoInfo()
            {
            }
            /// <summary>
            /// Called when decoding a null value
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
        /// <summary>
	    /// Equivalent to explicit choice tag
	    /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class Tagtdd128
        {
             /// <summary>
            /// Gets BitmapOfOptionalFlagstdd128
            /// </summary>
            /// <remarks>
            /// 0 is LSB Bit for first Optional IE in the ASN.1 file
            /// Bits are filled for ONLY Optional IEs
            /// and placed the same order as they appear in the ASN.1 sequence
            /// NonValid or NotEnabled bits = 0, else set to 1
            /// </remarks>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128 { get; internal set; }
            public byte intraSecondaryFreqIndicator { get; internal set; }
            /// <summary>
            /// Gets Set of primitive types
            /// </summary> 
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable()]
            public class TagsNPLMonitorSetIndicator_TDD128
            {
                private ReadOnlyCollection<byte> m__BitStringArray_sNPLMonitorSetIndicator_TDD128;
                public ReadOnlyCollection<byte> _BitStringArray_sNPLMonitorSetIndicator_TDD128
                {
                    get
                    {
                        if (m__BitStringArray_sNPLMonitorSetIndicator_TDD128 == null)
                        {
                            m__BitStringArray_sNPLMonitorSetIndicator_TDD128 = new ReadOnlyCollection<byte>(new List<byte>());
                        }
                        return m__BitStringArray_sNPLMonitorSetIndicator_TDD128;
                    }
                    internal set {
                         m__BitStringArray_sNPLMonitorSetIndicator_TDD128 = value;
                    }
                }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                        List<byte> _sNPLMonitorSetIndicator_TDD128list = new List<byte>(5);
                        for (int index = 0; index < 5; index++)
                        {
                            _sNPLMonitorSetIndicator_TDD128list.Add((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                        }
                        _BitStringArray_sNPLMonitorSetIndicator_TDD128 = new ReadOnlyCollection<byte>(_sNPLMonitorSetIndicator_TDD128list);
                }
            }
            /// <summary>
	        /// Gets OptionalsNPLMonitorSetIndicator_TDD128
	        /// </summary> 
            public TagsNPLMonitorSetIndicator_TDD128 OptionalsNPLMonitorSetIndicator_TDD128 { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                    IeAsn1OptionalBitmap lIeAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
                    lIeAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
                    BitmapOfOptionalFlagstdd128 = lIeAsn1OptionalBitmap;
                    intraSecondaryFreqIndicator = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                    if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(0)) 
                    {
                        TagsNPLMonitorSetIndicator_TDD128 lTagsNPLMonitorSetIndicator_TDD128 = new TagsNPLMonitorSetIndicator_TDD128();
                        lTagsNPLMonitorSetIndicator_TDD128.Decode(frame, cursor, context);
                        OptionalsNPLMonitorSetIndicator_TDD128 = lTagsNPLMonitorSetIndicator_TDD128;
                    }
            }
        }
    }
}
