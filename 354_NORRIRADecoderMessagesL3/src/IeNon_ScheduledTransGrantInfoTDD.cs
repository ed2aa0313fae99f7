using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    // Decoding Steps for Shared Types
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNon_ScheduledTransGrantInfoTDD
    {
        // Sequence Type Fields
        
        public byte _choice_2
        {
            get; internal set;
        }
        
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd384_768
        {
            private ReadOnlyCollection<byte> m__BitStringArray_timeslotResourceRelatedInfo;
            
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd384_768
            {
                get; internal set;
            }
            
            public ReadOnlyCollection<byte> _BitStringArray_timeslotResourceRelatedInfo
            {
                get { if (m__BitStringArray_timeslotResourceRelatedInfo==null) { m__BitStringArray_timeslotResourceRelatedInfo = new ReadOnlyCollection<byte>(new List<byte>()); } return m__BitStringArray_timeslotResourceRelatedInfo; }
                internal set { m__BitStringArray_timeslotResourceRelatedInfo=value; }
            }
            
            public byte powerResourceRelatedInfo
            {
                get; internal set;
            }
            
            public IeActivationTime activationTime
            {
                get; internal set;
            }
            
            public IeRepetitionPeriodAndLength OptionalrepetitionPeriodAndLength
            {
                get; internal set;
            }
            
            public UL_TS_ChannelisationCode codeResourceInfo
            {
                get; internal set;
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap containedType = new IeAsn1OptionalBitmap();
                containedType.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagstdd384_768 = containedType;
                List<byte> _IntArrayOrBitString = new List<byte>(13);
                for (int i = 0; i < 13; i++)
                {
                    _IntArrayOrBitString.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                this._BitStringArray_timeslotResourceRelatedInfo = new ReadOnlyCollection<byte>(_IntArrayOrBitString);
                this.powerResourceRelatedInfo = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + (1));
                IeActivationTime containedType2 = new IeActivationTime();
                containedType2.Decode(frame, cursor, context);
                this.activationTime = containedType2;
                if (BitmapOfOptionalFlagstdd384_768.BitFlagIsValidAndEnabled(0))
                {
                    IeRepetitionPeriodAndLength containedType3 = new IeRepetitionPeriodAndLength();
                    containedType3.Decode(frame, cursor, context);
                    this.OptionalrepetitionPeriodAndLength = containedType3;
                }
                int choice = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                this.codeResourceInfo = (UL_TS_ChannelisationCode)choice;
            }
        }
        
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd128
        {
            private ReadOnlyCollection<byte> m__BitStringArray_timeslotResourceRelatedInfo;
            
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128
            {
                get; internal set;
            }
            
            public byte? Optionaln_E_UCCH
            {
                get; internal set;
            }
            
            public byte? Optionaln_E_HICH
            {
                get; internal set;
            }
            
            public ReadOnlyCollection<byte> _BitStringArray_timeslotResourceRelatedInfo
            {
                get { if (m__BitStringArray_timeslotResourceRelatedInfo==null) { m__BitStringArray_timeslotResourceRelatedInfo = new ReadOnlyCollection<byte>(new List<byte>()); } return m__BitStringArray_timeslotResourceRelatedInfo; }
                internal set { m__BitStringArray_timeslotResourceRelatedInfo=value; }
            }
            
            public byte powerResourceRelatedInfo
            {
                get; internal set;
            }
            
            public IeActivationTime activationTime
            {
                get; internal set;
            }
            
            public byte sfnNum
            {
                get; internal set;
            }
            
            public IeRepetitionPeriodAndLength OptionalrepetitionPeriodAndLength
            {
                get; internal set;
            }
            
            public UL_TS_ChannelisationCode codeResourceInfo
            {
                get; internal set;
            }
            
            public IeTimeslotNumber_LCR_r4 timeslotNumber
            {
                get; internal set;
            }
            
            public HS_ChannelisationCode_LCR channelisation_Code
            {
                get; internal set;
            }
            
            public byte _choice_4
            {
                get; internal set;
            }
            
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagdefaultMidamble
            {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }
            
            public TagdefaultMidamble OptionaldefaultMidamble
            {
                get; internal set;
            }
            
            public byte? OptionalueSpecificMidamble
            {
                get; internal set;
            }
            
            public byte midambleConfiguration
            {
                get; internal set;
            }
            
            public byte signatureSequenceGroupIndex
            {
                get; internal set;
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap containedType = new IeAsn1OptionalBitmap();
                containedType.Decode(frame, cursor, context, 3);
                this.BitmapOfOptionalFlagstdd128 = containedType;
                if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(0))
                {
                    this.Optionaln_E_UCCH = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + (1));
                }
                if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(1))
                {
                    this.Optionaln_E_HICH = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + (4));
                }
                List<byte> _IntArrayOrBitString = new List<byte>(5);
                for (int i = 0; i < 5; i++)
                {
                    _IntArrayOrBitString.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                this._BitStringArray_timeslotResourceRelatedInfo = new ReadOnlyCollection<byte>(_IntArrayOrBitString);
                this.powerResourceRelatedInfo = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + (1));
                IeActivationTime containedType2 = new IeActivationTime();
                containedType2.Decode(frame, cursor, context);
                this.activationTime = containedType2;
                this.sfnNum = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(2))
                {
                    IeRepetitionPeriodAndLength containedType3 = new IeRepetitionPeriodAndLength();
                    containedType3.Decode(frame, cursor, context);
                    this.OptionalrepetitionPeriodAndLength = containedType3;
                }
                int choice = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                this.codeResourceInfo = (UL_TS_ChannelisationCode)choice;
                IeTimeslotNumber_LCR_r4 containedType4 = new IeTimeslotNumber_LCR_r4();
                containedType4.Decode(frame, cursor, context);
                this.timeslotNumber = containedType4;
                int choice2 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                this.channelisation_Code = (HS_ChannelisationCode_LCR)choice2;
                this._choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (_choice_4)
                {
                    case 0:
                        TagdefaultMidamble containedType5 = new TagdefaultMidamble();
                        containedType5.Decode(frame, cursor, context);
                        this.OptionaldefaultMidamble = containedType5;
                        break;
                    case 1:
                        this.OptionalueSpecificMidamble = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                        break;
                }
                this.midambleConfiguration = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + (1));
                this.signatureSequenceGroupIndex = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            }
        }
        
        public Tagtdd384_768 Optionaltdd384_768
        {
            get; internal set;
        }
        
        public Tagtdd128 Optionaltdd128
        {
            get; internal set;
        }
        
        // Decode
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
                    Tagtdd384_768 containedType = new Tagtdd384_768();
                    containedType.Decode(frame, cursor, context);
                    this.Optionaltdd384_768 = containedType;
                    break;
                case 1:
                    Tagtdd128 containedType2 = new Tagtdd128();
                    containedType2.Decode(frame, cursor, context);
                    this.Optionaltdd128 = containedType2;
                    break;
            }
        }
    }
}
