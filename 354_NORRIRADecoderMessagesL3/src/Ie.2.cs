namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Xml.Serialization;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    // Structure.
    // Derived from: struct IeMultiflowCapabBandCombList { SEQUENCE_OF, required, optConstrainedByLength, nonSerialized, sized(1..16) }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMultiflowCapabBandCombList
    {
        public byte _sequence_1_size { get; internal set; }
        private System.Collections.ObjectModel.ReadOnlyCollection<IeMultiflowCapabBandCombination> m__sequence_1;
        public System.Collections.ObjectModel.ReadOnlyCollection<IeMultiflowCapabBandCombination> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null)
                {
                    this.m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeMultiflowCapabBandCombination>(new System.Collections.Generic.List<IeMultiflowCapabBandCombination>());
                }

                return this.m__sequence_1;
            }

            internal set
            {
                m__sequence_1 = value;
            }
        }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
            int listLength1 = (16 < _sequence_1_size) ? 16 : _sequence_1_size;
            List<IeMultiflowCapabBandCombination> list1 = new List<IeMultiflowCapabBandCombination>(listLength1);
            for (int loopIndexer1 = 0; loopIndexer1 < 16 && loopIndexer1 < _sequence_1_size; loopIndexer1++)
            {
                IeMultiflowCapabBandCombination arrayElement_sequence_11 = new IeMultiflowCapabBandCombination();
                arrayElement_sequence_11.Decode(frame, cursor, context);
                list1.Add(arrayElement_sequence_11);
            }
            _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeMultiflowCapabBandCombination>(list1);
        }
    }

    // Structure.

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePagingPermissionWithAccessControlParameters
    {
        public byte pagingResponseRestrictionIndicator { get; internal set; }
        public byte locationRegistrationRestrictionIndicator { get; internal set; }
        public IeLocationRegistrationParameters locationRegistration { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            pagingResponseRestrictionIndicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            locationRegistrationRestrictionIndicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            IeLocationRegistrationParameters ielocationRegistration1 = new IeLocationRegistrationParameters();
            ielocationRegistration1.Decode(frame, cursor, context);
            locationRegistration = ielocationRegistration1;
        }
    }

    // Structure.
    // Derived from: struct IeMBMS_MCCH_ConfigurationInfo_r6 { SEQUENCE, nonSerialized }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMBMS_MCCH_ConfigurationInfo_r6
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public byte accessInfoPeriodCoefficient { get; internal set; }
        public byte repetitionPeriodCoefficient { get; internal set; }
        public byte modificationPeriodCoefficient { get; internal set; }
        public IeRLC_Info_MCCH_r6 rlc_Info { get; internal set; }
        // Sequence fields marked as optional/applicable after BitmapOfOptionalFlags.
        public MBMS_TCTF_Presence? Optionaltctf_Presence { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap ieBitmapOfOptionalFlags1 = new IeAsn1OptionalBitmap();
            ieBitmapOfOptionalFlags1.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = ieBitmapOfOptionalFlags1;
            accessInfoPeriodCoefficient = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            repetitionPeriodCoefficient = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            modificationPeriodCoefficient = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 7);
            IeRLC_Info_MCCH_r6 ierlc_Info1 = new IeRLC_Info_MCCH_r6();
            ierlc_Info1.Decode(frame, cursor, context);
            rlc_Info = ierlc_Info1;
            // Optional sequence elements are conditionally decoded here.
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                uint temp1 = 0;
                Optionaltctf_Presence = (MBMS_TCTF_Presence)temp1;
            }

        }
    }

    // Structure.
    // Derived from: struct IeT_ADVinfo_ext { SEQUENCE, nonSerialized }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeT_ADVinfo_ext
    {
        public ushort t_ADV { get; internal set; }
        public ushort sfn { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            t_ADV = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 13);
            sfn = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12);
        }
    }

    // Structure.
    // Derived from: struct IeUE_RadioAccessCapabBandFDDList7 { SEQUENCE_OF, required, optConstrainedByLength, nonSerialized, sized(1..86) }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_RadioAccessCapabBandFDDList7
    {
        public byte _sequence_1_size { get; internal set; }
        private System.Collections.ObjectModel.ReadOnlyCollection<IeUE_RadioAccessCapabBandFDD7> m__sequence_1;
        public System.Collections.ObjectModel.ReadOnlyCollection<IeUE_RadioAccessCapabBandFDD7> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null)
                {
                    this.m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeUE_RadioAccessCapabBandFDD7>(new System.Collections.Generic.List<IeUE_RadioAccessCapabBandFDD7>());
                }

                return this.m__sequence_1;
            }

            internal set
            {
                m__sequence_1 = value;
            }
        }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7) + 1);
            int listLength1 = (86 < _sequence_1_size) ? 86 : _sequence_1_size;
            List<IeUE_RadioAccessCapabBandFDD7> list1 = new List<IeUE_RadioAccessCapabBandFDD7>(listLength1);
            for (int loopIndexer1 = 0; loopIndexer1 < 86 && loopIndexer1 < _sequence_1_size; loopIndexer1++)
            {
                IeUE_RadioAccessCapabBandFDD7 arrayElement_sequence_11 = new IeUE_RadioAccessCapabBandFDD7();
                arrayElement_sequence_11.Decode(frame, cursor, context);
                list1.Add(arrayElement_sequence_11);
            }
            _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeUE_RadioAccessCapabBandFDD7>(list1);
        }
    }

    // Structure.
    // Derived from: struct IeUE_RadioAccessCapabBandFDDList6 { SEQUENCE_OF, required, optConstrainedByLength, nonSerialized, sized(1..86) }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_RadioAccessCapabBandFDDList6
    {
        public byte _sequence_1_size { get; internal set; }
        private System.Collections.ObjectModel.ReadOnlyCollection<IeUE_RadioAccessCapabBandFDD6> m__sequence_1;
        public System.Collections.ObjectModel.ReadOnlyCollection<IeUE_RadioAccessCapabBandFDD6> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null)
                {
                    this.m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeUE_RadioAccessCapabBandFDD6>(new System.Collections.Generic.List<IeUE_RadioAccessCapabBandFDD6>());
                }

                return this.m__sequence_1;
            }

            internal set
            {
                m__sequence_1 = value;
            }
        }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7) + 1);
            int listLength1 = (86 < _sequence_1_size) ? 86 : _sequence_1_size;
            List<IeUE_RadioAccessCapabBandFDD6> list1 = new List<IeUE_RadioAccessCapabBandFDD6>(listLength1);
            for (int loopIndexer1 = 0; loopIndexer1 < 86 && loopIndexer1 < _sequence_1_size; loopIndexer1++)
            {
                IeUE_RadioAccessCapabBandFDD6 arrayElement_sequence_11 = new IeUE_RadioAccessCapabBandFDD6();
                arrayElement_sequence_11.Decode(frame, cursor, context);
                list1.Add(arrayElement_sequence_11);
            }
            _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeUE_RadioAccessCapabBandFDD6>(list1);
        }
    }

    // Structure.
    // Derived from: struct IeUE_RadioAccessCapabBandFDDList5 { SEQUENCE_OF, required, optConstrainedByLength, nonSerialized, sized(1..64) }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_RadioAccessCapabBandFDDList5
    {
        public byte _sequence_1_size { get; internal set; }
        private System.Collections.ObjectModel.ReadOnlyCollection<IeUE_RadioAccessCapabBandFDD5> m__sequence_1;
        public System.Collections.ObjectModel.ReadOnlyCollection<IeUE_RadioAccessCapabBandFDD5> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null)
                {
                    this.m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeUE_RadioAccessCapabBandFDD5>(new System.Collections.Generic.List<IeUE_RadioAccessCapabBandFDD5>());
                }

                return this.m__sequence_1;
            }

            internal set
            {
                m__sequence_1 = value;
            }
        }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) + 1);
            int listLength1 = (64 < _sequence_1_size) ? 64 : _sequence_1_size;
            List<IeUE_RadioAccessCapabBandFDD5> list1 = new List<IeUE_RadioAccessCapabBandFDD5>(listLength1);
            for (int loopIndexer1 = 0; loopIndexer1 < 64 && loopIndexer1 < _sequence_1_size; loopIndexer1++)
            {
                IeUE_RadioAccessCapabBandFDD5 arrayElement_sequence_11 = new IeUE_RadioAccessCapabBandFDD5();
                arrayElement_sequence_11.Decode(frame, cursor, context);
                list1.Add(arrayElement_sequence_11);
            }
            _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeUE_RadioAccessCapabBandFDD5>(list1);
        }
    }

    // Structure.
    // Derived from: struct IeUE_RadioAccessCapabBandFDDList4 { SEQUENCE_OF, required, optConstrainedByLength, nonSerialized, sized(1..8) }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_RadioAccessCapabBandFDDList4
    {
        public byte _sequence_1_size { get; internal set; }
        private System.Collections.ObjectModel.ReadOnlyCollection<IeUE_RadioAccessCapabBandFDD4> m__sequence_1;
        public System.Collections.ObjectModel.ReadOnlyCollection<IeUE_RadioAccessCapabBandFDD4> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null)
                {
                    this.m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeUE_RadioAccessCapabBandFDD4>(new System.Collections.Generic.List<IeUE_RadioAccessCapabBandFDD4>());
                }

                return this.m__sequence_1;
            }

            internal set
            {
                m__sequence_1 = value;
            }
        }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            int listLength1 = (8 < _sequence_1_size) ? 8 : _sequence_1_size;
            List<IeUE_RadioAccessCapabBandFDD4> list1 = new List<IeUE_RadioAccessCapabBandFDD4>(listLength1);
            for (int loopIndexer1 = 0; loopIndexer1 < 8 && loopIndexer1 < _sequence_1_size; loopIndexer1++)
            {
                IeUE_RadioAccessCapabBandFDD4 arrayElement_sequence_11 = new IeUE_RadioAccessCapabBandFDD4();
                arrayElement_sequence_11.Decode(frame, cursor, context);
                list1.Add(arrayElement_sequence_11);
            }
            _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeUE_RadioAccessCapabBandFDD4>(list1);
        }
    }

    // Structure.
    // Derived from: struct IeUE_RadioAccessCapabBandFDDList3 { SEQUENCE_OF, required, optConstrainedByLength, nonSerialized, sized(1..8) }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_RadioAccessCapabBandFDDList3
    {
        public byte _sequence_1_size { get; internal set; }
        private System.Collections.ObjectModel.ReadOnlyCollection<IeUE_RadioAccessCapabBandFDD3> m__sequence_1;
        public System.Collections.ObjectModel.ReadOnlyCollection<IeUE_RadioAccessCapabBandFDD3> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null)
                {
                    this.m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeUE_RadioAccessCapabBandFDD3>(new System.Collections.Generic.List<IeUE_RadioAccessCapabBandFDD3>());
                }

                return this.m__sequence_1;
            }

            internal set
            {
                m__sequence_1 = value;
            }
        }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            int listLength1 = (8 < _sequence_1_size) ? 8 : _sequence_1_size;
            List<IeUE_RadioAccessCapabBandFDD3> list1 = new List<IeUE_RadioAccessCapabBandFDD3>(listLength1);
            for (int loopIndexer1 = 0; loopIndexer1 < 8 && loopIndexer1 < _sequence_1_size; loopIndexer1++)
            {
                IeUE_RadioAccessCapabBandFDD3 arrayElement_sequence_11 = new IeUE_RadioAccessCapabBandFDD3();
                arrayElement_sequence_11.Decode(frame, cursor, context);
                list1.Add(arrayElement_sequence_11);
            }
            _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeUE_RadioAccessCapabBandFDD3>(list1);
        }
    }

    // Structure.
    // Derived from: struct IeUE_RadioAccessCapabBandFDDList2 { SEQUENCE_OF, required, optConstrainedByLength, nonSerialized, sized(1..8) }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_RadioAccessCapabBandFDDList2
    {
        public byte _sequence_1_size { get; internal set; }
        private System.Collections.ObjectModel.ReadOnlyCollection<IeUE_RadioAccessCapabBandFDD2> m__sequence_1;
        public System.Collections.ObjectModel.ReadOnlyCollection<IeUE_RadioAccessCapabBandFDD2> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null)
                {
                    this.m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeUE_RadioAccessCapabBandFDD2>(new System.Collections.Generic.List<IeUE_RadioAccessCapabBandFDD2>());
                }

                return this.m__sequence_1;
            }

            internal set
            {
                m__sequence_1 = value;
            }
        }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            int listLength1 = (8 < _sequence_1_size) ? 8 : _sequence_1_size;
            List<IeUE_RadioAccessCapabBandFDD2> list1 = new List<IeUE_RadioAccessCapabBandFDD2>(listLength1);
            for (int loopIndexer1 = 0; loopIndexer1 < 8 && loopIndexer1 < _sequence_1_size; loopIndexer1++)
            {
                IeUE_RadioAccessCapabBandFDD2 arrayElement_sequence_11 = new IeUE_RadioAccessCapabBandFDD2();
                arrayElement_sequence_11.Decode(frame, cursor, context);
                list1.Add(arrayElement_sequence_11);
            }
            _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeUE_RadioAccessCapabBandFDD2>(list1);
        }
    }
}
