using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNonNegotiableServiceConfiguration
    {
        private byte fPC_INCL;
        private TagINCL_FPC_INCL optionalINCL_FPC_INCL;
        private byte gATING_RATE_INCL;
        private TagINCL_GATING_RATE_INCL optionalINCL_GATING_RATE_INCL;
        private TagRevA_Part1 optionalRevA_Part1;
        private TagRev0 optionalRev0;
        private byte lPM_IND;
        private TagINCL_LPM_IND_01 optionalINCL_LPM_IND_01;
        private TagRevA_Part2 optionalRevA_Part2;

        /// <summary>
        /// Gets the value FPC_INCL as defined in the specification.
        /// <para>
        /// Forward power control subchannel included
        /// </para>
        /// </summary>
        public byte FPC_INCL
        {
            get
            {
                return this.fPC_INCL;
            }

            internal set
            {
                this.fPC_INCL = value;
            }
        }

        /// <summary>
        /// Gets the optional tag INCL_FPC_INCL as defined in the specification.
        /// </summary>
        public TagINCL_FPC_INCL OptionalINCL_FPC_INCL
        {
            get
            {
                return this.optionalINCL_FPC_INCL;
            }

            internal set
            {
                this.optionalINCL_FPC_INCL = value;
            }
        }

        /// <summary>
        /// Gets the value GATING_RATE_INCL as defined in the specification.
        /// <para>
        /// Gating rate information is included in Attached Non-Negotiable Service Configuration Record
        /// </para>
        /// </summary>
        public byte GATING_RATE_INCL
        {
            get
            {
                return this.gATING_RATE_INCL;
            }

            internal set
            {
                this.gATING_RATE_INCL = value;
            }
        }

        /// <summary>
        /// Gets the optional tag INCL_GATING_RATE_INCL as defined in the specification.
        /// </summary>
        public TagINCL_GATING_RATE_INCL OptionalINCL_GATING_RATE_INCL
        {
            get
            {
                return this.optionalINCL_GATING_RATE_INCL;
            }

            internal set
            {
                this.optionalINCL_GATING_RATE_INCL = value;
            }
        }

        /// <summary>
        /// Gets the optional tag RevA_Part1 as defined in the specification.
        /// </summary>
        public TagRevA_Part1 OptionalRevA_Part1
        {
            get
            {
                return this.optionalRevA_Part1;
            }

            internal set
            {
                this.optionalRevA_Part1 = value;
            }
        }

        /// <summary>
        /// Gets the optional tag Rev0 as defined in the specification.
        /// </summary>
        public TagRev0 OptionalRev0
        {
            get
            {
                return this.optionalRev0;
            }

            internal set
            {
                this.optionalRev0 = value;
            }
        }

        /// <summary>
        /// Gets the value LPM_IND as defined in the specification.
        /// <para>
        /// LPM Present
        /// </para>
        /// </summary>
        public byte LPM_IND
        {
            get
            {
                return this.lPM_IND;
            }

            internal set
            {
                this.lPM_IND = value;
            }
        }

        /// <summary>
        /// Gets the optional tag INCL_LPM_IND_01 as defined in the specification.
        /// </summary>
        public TagINCL_LPM_IND_01 OptionalINCL_LPM_IND_01
        {
            get
            {
                return this.optionalINCL_LPM_IND_01;
            }

            internal set
            {
                this.optionalINCL_LPM_IND_01 = value;
            }
        }

        /// <summary>
        /// Gets the optional tag RevA_Part2 as defined in the specification.
        /// </summary>
        public TagRevA_Part2 OptionalRevA_Part2
        {
            get
            {
                return this.optionalRevA_Part2;
            }

            internal set
            {
                this.optionalRevA_Part2 = value;
            }
        }

        /// <summary>
        /// Decodes the specified frame and cursor into a tag instance.
        /// </summary>
        /// <param name="frame">A binary frame to decode.</param>
        /// <param name="cursor">A cursor pointing to the next byte to decode in the binary frame.</param>
        /// <param name="context">A decoder context that provides additional information required to decode the tag.</param>
        /// <param name="RECORD_TYPE">Parameter of type byte.</param>
        /// <param name="RECORD_LEN">Parameter of type byte.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte RECORD_TYPE, byte RECORD_LEN)
        {
            cursor.PushBitLimit(RECORD_LEN * 8);
            try
            {
                this.FPC_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (FPC_INCL == 1)
                {
                    TagINCL_FPC_INCL _optionalINCL_FPC_INCL = new TagINCL_FPC_INCL();
                    _optionalINCL_FPC_INCL.Decode(frame, cursor, context);
                    this.OptionalINCL_FPC_INCL = _optionalINCL_FPC_INCL;
                }

                this.GATING_RATE_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (GATING_RATE_INCL == 1)
                {
                    TagINCL_GATING_RATE_INCL _optionalINCL_GATING_RATE_INCL = new TagINCL_GATING_RATE_INCL();
                    _optionalINCL_GATING_RATE_INCL.Decode(frame, cursor, context);
                    this.OptionalINCL_GATING_RATE_INCL = _optionalINCL_GATING_RATE_INCL;
                }

                if (context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 6) >= 7)
                {
                    TagRevA_Part1 _optionalRevA_Part1 = new TagRevA_Part1();
                    _optionalRevA_Part1.Decode(frame, cursor, context);
                    this.OptionalRevA_Part1 = _optionalRevA_Part1;
                }
                else
                {
                    TagRev0 _optionalRev0 = new TagRev0();
                    _optionalRev0.Decode(frame, cursor, context);
                    this.OptionalRev0 = _optionalRev0;
                }

                this.LPM_IND = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                if (LPM_IND == 1)
                {
                    TagINCL_LPM_IND_01 _optionalINCL_LPM_IND_01 = new TagINCL_LPM_IND_01();
                    _optionalINCL_LPM_IND_01.Decode(frame, cursor, context);
                    this.OptionalINCL_LPM_IND_01 = _optionalINCL_LPM_IND_01;
                }

                if (context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 6) >= 7)
                {
                    TagRevA_Part2 _optionalRevA_Part2 = new TagRevA_Part2();
                    _optionalRevA_Part2.Decode(frame, cursor, context);
                    this.OptionalRevA_Part2 = _optionalRevA_Part2;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_FPC_INCL
        {
            private byte fPC_PRI_CHAN;
            private byte fPC_MODE;
            private byte fPC_OLPC_FCH_INCL;
            private TagINCL_FPC_OLPC_FCH_INCL optionalINCL_FPC_OLPC_FCH_INCL;
            private byte fPC_OLPC_DCCH_INCL;
            private TagINCL_FPC_OLPC_DCCH_INCL optionalINCL_FPC_OLPC_DCCH_INCL;

            /// <summary>
            /// Gets the value FPC_PRI_CHAN as defined in the specification.
            /// <para>
            /// Flag which indicates if Forward Pilot and Power Control (FPC_PRI_CHAN) is applicable
            /// </para>
            /// </summary>
            public byte FPC_PRI_CHAN
            {
                get
                {
                    return this.fPC_PRI_CHAN;
                }

                internal set
                {
                    this.fPC_PRI_CHAN = value;
                }
            }

            /// <summary>
            /// Gets the value FPC_MODE as defined in the specification.
            /// <para>
            /// Forward power control mode
            /// </para>
            /// </summary>
            public byte FPC_MODE
            {
                get
                {
                    return this.fPC_MODE;
                }

                internal set
                {
                    this.fPC_MODE = value;
                }
            }

            /// <summary>
            /// Gets the value FPC_OLPC_FCH_INCL as defined in the specification.
            /// <para>
            /// Open Loop Power Control Parameters for FCH are included
            /// </para>
            /// </summary>
            public byte FPC_OLPC_FCH_INCL
            {
                get
                {
                    return this.fPC_OLPC_FCH_INCL;
                }

                internal set
                {
                    this.fPC_OLPC_FCH_INCL = value;
                }
            }

            /// <summary>
            /// Gets the optional tag INCL_FPC_OLPC_FCH_INCL as defined in the specification.
            /// </summary>
            public TagINCL_FPC_OLPC_FCH_INCL OptionalINCL_FPC_OLPC_FCH_INCL
            {
                get
                {
                    return this.optionalINCL_FPC_OLPC_FCH_INCL;
                }

                internal set
                {
                    this.optionalINCL_FPC_OLPC_FCH_INCL = value;
                }
            }

            /// <summary>
            /// Gets the value FPC_OLPC_DCCH_INCL as defined in the specification.
            /// <para>
            /// Open Loop Power Control Parameters for DCCH are included
            /// </para>
            /// </summary>
            public byte FPC_OLPC_DCCH_INCL
            {
                get
                {
                    return this.fPC_OLPC_DCCH_INCL;
                }

                internal set
                {
                    this.fPC_OLPC_DCCH_INCL = value;
                }
            }

            /// <summary>
            /// Gets the optional tag INCL_FPC_OLPC_DCCH_INCL as defined in the specification.
            /// </summary>
            public TagINCL_FPC_OLPC_DCCH_INCL OptionalINCL_FPC_OLPC_DCCH_INCL
            {
                get
                {
                    return this.optionalINCL_FPC_OLPC_DCCH_INCL;
                }

                internal set
                {
                    this.optionalINCL_FPC_OLPC_DCCH_INCL = value;
                }
            }

            /// <summary>
            /// Decodes the specified frame and cursor into a tag instance.
            /// </summary>
            /// <param name="frame">A binary frame to decode.</param>
            /// <param name="cursor">A cursor pointing to the next byte to decode in the binary frame.</param>
            /// <param name="context">A decoder context that provides additional information required to decode the tag.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.FPC_PRI_CHAN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.FPC_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                this.FPC_OLPC_FCH_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (FPC_OLPC_FCH_INCL == 1)
                {
                    TagINCL_FPC_OLPC_FCH_INCL _optionalINCL_FPC_OLPC_FCH_INCL = new TagINCL_FPC_OLPC_FCH_INCL();
                    _optionalINCL_FPC_OLPC_FCH_INCL.Decode(frame, cursor, context);
                    this.OptionalINCL_FPC_OLPC_FCH_INCL = _optionalINCL_FPC_OLPC_FCH_INCL;
                }

                this.FPC_OLPC_DCCH_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (FPC_OLPC_DCCH_INCL == 1)
                {
                    TagINCL_FPC_OLPC_DCCH_INCL _optionalINCL_FPC_OLPC_DCCH_INCL = new TagINCL_FPC_OLPC_DCCH_INCL();
                    _optionalINCL_FPC_OLPC_DCCH_INCL.Decode(frame, cursor, context);
                    this.OptionalINCL_FPC_OLPC_DCCH_INCL = _optionalINCL_FPC_OLPC_DCCH_INCL;
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_FPC_OLPC_FCH_INCL
            {
                private IeFrameRateError fPC_FCH_FER;
                private byte fPC_FCH_MIN_SETPT;
                private byte fPC_FCH_MAX_SETPT;

                /// <summary>
                /// Gets the value FPC_FCH_FER as defined in the specification.
                /// <para>
                /// Forward Fundamental Channel Frame Error Rate for Open Loop Power Control (FPC_FCH_FER)
                /// </para>
                /// </summary>
                public IeFrameRateError FPC_FCH_FER
                {
                    get
                    {
                        return this.fPC_FCH_FER;
                    }

                    internal set
                    {
                        this.fPC_FCH_FER = value;
                    }
                }

                /// <summary>
                /// Gets the value FPC_FCH_MIN_SETPT as defined in the specification.
                /// <para>
                /// Minimum output power (in units of 0.5 dB) that OLPC should output on FCH (FPC_FCH_MIN_SETPT)
                /// </para>
                /// </summary>
                public byte FPC_FCH_MIN_SETPT
                {
                    get
                    {
                        return this.fPC_FCH_MIN_SETPT;
                    }

                    internal set
                    {
                        this.fPC_FCH_MIN_SETPT = value;
                    }
                }

                /// <summary>
                /// Gets the value FPC_FCH_MAX_SETPT as defined in the specification.
                /// <para>
                /// Maximum output power (in units of 0.5 dB) that OLPC should output on FCH (FPC_FCH_MAX_SETPT)
                /// </para>
                /// </summary>
                public byte FPC_FCH_MAX_SETPT
                {
                    get
                    {
                        return this.fPC_FCH_MAX_SETPT;
                    }

                    internal set
                    {
                        this.fPC_FCH_MAX_SETPT = value;
                    }
                }

                /// <summary>
                /// Decodes the specified frame and cursor into a tag instance.
                /// </summary>
                /// <param name="frame">A binary frame to decode.</param>
                /// <param name="cursor">A cursor pointing to the next byte to decode in the binary frame.</param>
                /// <param name="context">A decoder context that provides additional information required to decode the tag.</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeFrameRateError _fPC_FCH_FER = new IeFrameRateError();
                    _fPC_FCH_FER.Decode(frame, cursor, context);
                    this.FPC_FCH_FER = _fPC_FCH_FER;
                    this.FPC_FCH_MIN_SETPT = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    this.FPC_FCH_MAX_SETPT = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_FPC_OLPC_DCCH_INCL
            {
                private IeFrameRateError fPC_DCCH_FER;
                private byte fPC_DCCH_MIN_SETPT;
                private byte fPC_DCCH_MAX_SETPT;

                /// <summary>
                /// Gets the value FPC_DCCH_FER as defined in the specification.
                /// <para>
                /// Forward Dedicated Control Channel Frame Error Rate for Open Loop Power Control (FPC_DCCH_FER)
                /// </para>
                /// </summary>
                public IeFrameRateError FPC_DCCH_FER
                {
                    get
                    {
                        return this.fPC_DCCH_FER;
                    }

                    internal set
                    {
                        this.fPC_DCCH_FER = value;
                    }
                }

                /// <summary>
                /// Gets the value FPC_DCCH_MIN_SETPT as defined in the specification.
                /// <para>
                /// Minimum output power (in units of 0.5 dB) that OLPC should output on DCCH (FPC_DCCH_MIN_SETPT)
                /// </para>
                /// </summary>
                public byte FPC_DCCH_MIN_SETPT
                {
                    get
                    {
                        return this.fPC_DCCH_MIN_SETPT;
                    }

                    internal set
                    {
                        this.fPC_DCCH_MIN_SETPT = value;
                    }
                }

                /// <summary>
                /// Gets the value FPC_DCCH_MAX_SETPT as defined in the specification.
                /// <para>
                /// Maximum output power (in units of 0.5 dB) that OLPC should output on DCCH (FPC_DCCH_MAX_SETPT)
                /// </para>
                /// </summary>
                public byte FPC_DCCH_MAX_SETPT
                {
                    get
                    {
                        return this.fPC_DCCH_MAX_SETPT;
                    }

                    internal set
                    {
                        this.fPC_DCCH_MAX_SETPT = value;
                    }
                }

                /// <summary>
                /// Decodes the specified frame and cursor into a tag instance.
                /// </summary>
                /// <param name="frame">A binary frame to decode.</param>
                /// <param name="cursor">A cursor pointing to the next byte to decode in the binary frame.</param>
                /// <param name="context">A decoder context that provides additional information required to decode the tag.</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeFrameRateError _fPC_DCCH_FER = new IeFrameRateError();
                    _fPC_DCCH_FER.Decode(frame, cursor, context);
                    this.FPC_DCCH_FER = _fPC_DCCH_FER;
                    this.FPC_DCCH_MIN_SETPT = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    this.FPC_DCCH_MAX_SETPT = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_GATING_RATE_INCL
        {
            private IePILOT_GATING_RATE pILOT_GATING_RATE;

            /// <summary>
            /// Gets the value PILOT_GATING_RATE as defined in the specification.
            /// <para>
            /// Pilot gating rate
            /// </para>
            /// </summary>
            public IePILOT_GATING_RATE PILOT_GATING_RATE
            {
                get
                {
                    return this.pILOT_GATING_RATE;
                }

                internal set
                {
                    this.pILOT_GATING_RATE = value;
                }
            }

            /// <summary>
            /// Decodes the specified frame and cursor into a tag instance.
            /// </summary>
            /// <param name="frame">A binary frame to decode.</param>
            /// <param name="cursor">A cursor pointing to the next byte to decode in the binary frame.</param>
            /// <param name="context">A decoder context that provides additional information required to decode the tag.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IePILOT_GATING_RATE _pILOT_GATING_RATE = new IePILOT_GATING_RATE();
                _pILOT_GATING_RATE.Decode(frame, cursor, context);
                this.PILOT_GATING_RATE = _pILOT_GATING_RATE;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagRevA_Part1
        {
            private byte fOR_SCH_INCL;
            private TagINCL_FOR_SCH_INCL optionalINCL_FOR_SCH_INCL;
            private byte rEV_SCH_INCL;
            private TagINCL_REV_SCH_INCL optionalINCL_REV_SCH_INCL;

            /// <summary>
            /// Gets the value FOR_SCH_INCL as defined in the specification.
            /// <para>
            /// Non-Negotiable Forward Channel parameters are included
            /// </para>
            /// </summary>
            public byte FOR_SCH_INCL
            {
                get
                {
                    return this.fOR_SCH_INCL;
                }

                internal set
                {
                    this.fOR_SCH_INCL = value;
                }
            }

            /// <summary>
            /// Gets the optional tag INCL_FOR_SCH_INCL as defined in the specification.
            /// </summary>
            public TagINCL_FOR_SCH_INCL OptionalINCL_FOR_SCH_INCL
            {
                get
                {
                    return this.optionalINCL_FOR_SCH_INCL;
                }

                internal set
                {
                    this.optionalINCL_FOR_SCH_INCL = value;
                }
            }

            /// <summary>
            /// Gets the value REV_SCH_INCL as defined in the specification.
            /// <para>
            /// Non-Negotiable Reverse Channel parameters are included
            /// </para>
            /// </summary>
            public byte REV_SCH_INCL
            {
                get
                {
                    return this.rEV_SCH_INCL;
                }

                internal set
                {
                    this.rEV_SCH_INCL = value;
                }
            }

            /// <summary>
            /// Gets the optional tag INCL_REV_SCH_INCL as defined in the specification.
            /// </summary>
            public TagINCL_REV_SCH_INCL OptionalINCL_REV_SCH_INCL
            {
                get
                {
                    return this.optionalINCL_REV_SCH_INCL;
                }

                internal set
                {
                    this.optionalINCL_REV_SCH_INCL = value;
                }
            }

            /// <summary>
            /// Decodes the specified frame and cursor into a tag instance.
            /// </summary>
            /// <param name="frame">A binary frame to decode.</param>
            /// <param name="cursor">A cursor pointing to the next byte to decode in the binary frame.</param>
            /// <param name="context">A decoder context that provides additional information required to decode the tag.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.FOR_SCH_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (FOR_SCH_INCL == 1)
                {
                    TagINCL_FOR_SCH_INCL _optionalINCL_FOR_SCH_INCL = new TagINCL_FOR_SCH_INCL();
                    _optionalINCL_FOR_SCH_INCL.Decode(frame, cursor, context);
                    this.OptionalINCL_FOR_SCH_INCL = _optionalINCL_FOR_SCH_INCL;
                }

                this.REV_SCH_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (REV_SCH_INCL == 1)
                {
                    TagINCL_REV_SCH_INCL _optionalINCL_REV_SCH_INCL = new TagINCL_REV_SCH_INCL();
                    _optionalINCL_REV_SCH_INCL.Decode(frame, cursor, context);
                    this.OptionalINCL_REV_SCH_INCL = _optionalINCL_REV_SCH_INCL;
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_FOR_SCH_INCL
            {
                private byte nUM_FOR_SCH;
                private ReadOnlyCollection<FOR_SCH_ARRAYElement> fOR_SCH_ARRAY;

                /// <summary>
                /// Gets the value NUM_FOR_SCH as defined in the specification.
                /// <para>
                /// Number of F-SCH IDs
                /// </para>
                /// </summary>
                public byte NUM_FOR_SCH
                {
                    get
                    {
                        return this.nUM_FOR_SCH;
                    }

                    internal set
                    {
                        this.nUM_FOR_SCH = value;
                    }
                }

                /// <summary>
                /// Gets the array FOR_SCH_ARRAY as defined in the specification.
                /// <para>
                /// Array of Forward Supplemental Channels
                /// </para>
                /// </summary>
                public ReadOnlyCollection<FOR_SCH_ARRAYElement> FOR_SCH_ARRAY
                {
                    get
                    {
                        if (this.fOR_SCH_ARRAY == null)
                        {
                            this.fOR_SCH_ARRAY = new ReadOnlyCollection<FOR_SCH_ARRAYElement>(new List<FOR_SCH_ARRAYElement>());
                        }

                        return this.fOR_SCH_ARRAY;
                    }

                    internal set
                    {
                        this.fOR_SCH_ARRAY = value;
                    }
                }

                /// <summary>
                /// Decodes the specified frame and cursor into a tag instance.
                /// </summary>
                /// <param name="frame">A binary frame to decode.</param>
                /// <param name="cursor">A cursor pointing to the next byte to decode in the binary frame.</param>
                /// <param name="context">A decoder context that provides additional information required to decode the tag.</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.NUM_FOR_SCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                    int _initialCapacity = (NUM_FOR_SCH <= 4) ? NUM_FOR_SCH : 4;
                    List<FOR_SCH_ARRAYElement> items = new List<FOR_SCH_ARRAYElement>(_initialCapacity);
                    for (int i = 0; i < 4 && i < NUM_FOR_SCH; i++)
                    {
                        FOR_SCH_ARRAYElement item = new FOR_SCH_ARRAYElement();
                        item.Decode(frame, cursor, context);
                        items.Add(item);
                    }

                    this.FOR_SCH_ARRAY = new ReadOnlyCollection<FOR_SCH_ARRAYElement>(items);
                }

                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class FOR_SCH_ARRAYElement
                {
                    private byte fOR_SCH_ID;
                    private byte fOR_SCH_FRAME_OFFSET;

                    /// <summary>
                    /// Gets the value FOR_SCH_ID as defined in the specification.
                    /// <para>
                    /// F-SCH Identifier
                    /// </para>
                    /// </summary>
                    public byte FOR_SCH_ID
                    {
                        get
                        {
                            return this.fOR_SCH_ID;
                        }

                        internal set
                        {
                            this.fOR_SCH_ID = value;
                        }
                    }

                    /// <summary>
                    /// Gets the value FOR_SCH_FRAME_OFFSET as defined in the specification.
                    /// <para>
                    /// Forward Channel frame offset
                    /// </para>
                    /// </summary>
                    public byte FOR_SCH_FRAME_OFFSET
                    {
                        get
                        {
                            return this.fOR_SCH_FRAME_OFFSET;
                        }

                        internal set
                        {
                            this.fOR_SCH_FRAME_OFFSET = value;
                        }
                    }

                    /// <summary>
                    /// Decodes the specified frame and cursor into a tag instance.
                    /// </summary>
                    /// <param name="frame">A binary frame to decode.</param>
                    /// <param name="cursor">A cursor pointing to the next byte to decode in the binary frame.</param>
                    /// <param name="context">A decoder context that provides additional information required to decode the tag.</param>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        this.FOR_SCH_ID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                        this.FOR_SCH_FRAME_OFFSET = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                    }
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_REV_SCH_INCL
            {
                private byte nUM_REV_SCH;
                private ReadOnlyCollection<REV_SCH_ARRAYElement> rEV_SCH_ARRAY;

                /// <summary>
                /// Gets the value NUM_REV_SCH as defined in the specification.
                /// <para>
                /// Number of R-SCH IDs
                /// </para>
                /// </summary>
                public byte NUM_REV_SCH
                {
                    get
                    {
                        return this.nUM_REV_SCH;
                    }

                    internal set
                    {
                        this.nUM_REV_SCH = value;
                    }
                }

                /// <summary>
                /// Gets the array REV_SCH_ARRAY as defined in the specification.
                /// <para>
                /// Array of Reverse Supplemental Channels
                /// </para>
                /// </summary>
                public ReadOnlyCollection<REV_SCH_ARRAYElement> REV_SCH_ARRAY
                {
                    get
                    {
                        if (this.rEV_SCH_ARRAY == null)
                        {
                            this.rEV_SCH_ARRAY = new ReadOnlyCollection<REV_SCH_ARRAYElement>(new List<REV_SCH_ARRAYElement>());
                        }

                        return this.rEV_SCH_ARRAY;
                    }

                    internal set
                    {
                        this.rEV_SCH_ARRAY = value;
                    }
                }

                /// <summary>
                /// Decodes the specified frame and cursor into a tag instance.
                /// </summary>
                /// <param name="frame">A binary frame to decode.</param>
                /// <param name="cursor">A cursor pointing to the next byte to decode in the binary frame.</param>
                /// <param name="context">A decoder context that provides additional information required to decode the tag.</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.NUM_REV_SCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                    int _initialCapacity = (NUM_REV_SCH <= 4) ? NUM_REV_SCH : 4;
                    List<REV_SCH_ARRAYElement> items = new List<REV_SCH_ARRAYElement>(_initialCapacity);
                    for (int i = 0; i < 4 && i < NUM_REV_SCH; i++)
                    {
                        REV_SCH_ARRAYElement item = new REV_SCH_ARRAYElement();
                        item.Decode(frame, cursor, context);
                        items.Add(item);
                    }

                    this.REV_SCH_ARRAY = new ReadOnlyCollection<REV_SCH_ARRAYElement>(items);
                }

                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class REV_SCH_ARRAYElement
                {
                    private byte rEV_SCH_ID;
                    private byte rEV_SCH_FRAME_OFFSET;

                    /// <summary>
                    /// Gets the value REV_SCH_ID as defined in the specification.
                    /// <para>
                    /// R-SCH Identifier
                    /// </para>
                    /// </summary>
                    public byte REV_SCH_ID
                    {
                        get
                        {
                            return this.rEV_SCH_ID;
                        }

                        internal set
                        {
                            this.rEV_SCH_ID = value;
                        }
                    }

                    /// <summary>
                    /// Gets the value REV_SCH_FRAME_OFFSET as defined in the specification.
                    /// <para>
                    /// Reverse Channel frame offset
                    /// </para>
                    /// </summary>
                    public byte REV_SCH_FRAME_OFFSET
                    {
                        get
                        {
                            return this.rEV_SCH_FRAME_OFFSET;
                        }

                        internal set
                        {
                            this.rEV_SCH_FRAME_OFFSET = value;
                        }
                    }

                    /// <summary>
                    /// Decodes the specified frame and cursor into a tag instance.
                    /// </summary>
                    /// <param name="frame">A binary frame to decode.</param>
                    /// <param name="cursor">A cursor pointing to the next byte to decode in the binary frame.</param>
                    /// <param name="context">A decoder context that provides additional information required to decode the tag.</param>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        this.REV_SCH_ID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                        this.REV_SCH_FRAME_OFFSET = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                    }
                }
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagRev0
        {
            private byte rESERVED;

            /// <summary>
            /// Gets the value RESERVED as defined in the specification.
            /// <para>
            /// Reserved bits
            /// </para>
            /// </summary>
            public byte RESERVED
            {
                get
                {
                    return this.rESERVED;
                }

                internal set
                {
                    this.rESERVED = value;
                }
            }

            /// <summary>
            /// Decodes the specified frame and cursor into a tag instance.
            /// </summary>
            /// <param name="frame">A binary frame to decode.</param>
            /// <param name="cursor">A cursor pointing to the next byte to decode in the binary frame.</param>
            /// <param name="context">A decoder context that provides additional information required to decode the tag.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.RESERVED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_LPM_IND_01
        {
            private ReadOnlyCollection<LPM_ENTRIES_ARRAYElement> lPM_ENTRIES_ARRAY;
            private byte nUM_LPM_ENTRIES;

            /// <summary>
            /// Gets the value NUM_LPM_ENTRIES as defined in the specification.
            /// <para>
            /// Number of LPM Entries
            /// </para>
            /// </summary>
            public byte NUM_LPM_ENTRIES
            {
                get
                {
                    return this.nUM_LPM_ENTRIES;
                }

                internal set
                {
                    this.nUM_LPM_ENTRIES = value;
                }
            }

            /// <summary>
            /// Gets the array LPM_ENTRIES_ARRAY as defined in the specification.
            /// <para>
            /// Array of LPM Entries
            /// </para>
            /// </summary>
            public ReadOnlyCollection<LPM_ENTRIES_ARRAYElement> LPM_ENTRIES_ARRAY
            {
                get
                {
                    if (this.lPM_ENTRIES_ARRAY == null)
                    {
                        this.lPM_ENTRIES_ARRAY = new ReadOnlyCollection<LPM_ENTRIES_ARRAYElement>(new List<LPM_ENTRIES_ARRAYElement>());
                    }

                    return this.lPM_ENTRIES_ARRAY;
                }

                internal set
                {
                    this.lPM_ENTRIES_ARRAY = value;
                }
            }

            /// <summary>
            /// Decodes the specified frame and cursor into a tag instance.
            /// </summary>
            /// <param name="frame">A binary frame to decode.</param>
            /// <param name="cursor">A cursor pointing to the next byte to decode in the binary frame.</param>
            /// <param name="context">A decoder context that provides additional information required to decode the tag.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.NUM_LPM_ENTRIES = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                int _initialCapacity = (NUM_LPM_ENTRIES <= 16) ? NUM_LPM_ENTRIES : 16;
                List<LPM_ENTRIES_ARRAYElement> items = new List<LPM_ENTRIES_ARRAYElement>(_initialCapacity);
                for (int i = 0; i < 16 && i < NUM_LPM_ENTRIES; i++)
                {
                    LPM_ENTRIES_ARRAYElement item = new LPM_ENTRIES_ARRAYElement();
                    item.Decode(frame, cursor, context);
                    items.Add(item);
                }

                this.LPM_ENTRIES_ARRAY = new ReadOnlyCollection<LPM_ENTRIES_ARRAYElement>(items);
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class LPM_ENTRIES_ARRAYElement
            {
                private byte sR_ID;
                private byte lOGICAL_RESOURCE;
                private byte pHYSICAL_RESOURCE;
                private byte fORWARD_FLAG;
                private byte rEVERSE_FLAG;
                private byte pRIORITY;

                /// <summary>
                /// Gets the value SR_ID as defined in the specification.
                /// <para>
                /// Service Reference Identifier
                /// </para>
                /// </summary>
                public byte SR_ID
                {
                    get
                    {
                        return this.sR_ID;
                    }

                    internal set
                    {
                        this.sR_ID = value;
                    }
                }

                /// <summary>
                /// Gets the value LOGICAL_RESOURCE as defined in the specification.
                /// <para>
                /// Logical chip resource identifier
                /// </para>
                /// </summary>
                public byte LOGICAL_RESOURCE
                {
                    get
                    {
                        return this.lOGICAL_RESOURCE;
                    }

                    internal set
                    {
                        this.lOGICAL_RESOURCE = value;
                    }
                }

                /// <summary>
                /// Gets the value PHYSICAL_RESOURCE as defined in the specification.
                /// <para>
                /// Physical chip resource identifier
                /// </para>
                /// </summary>
                public byte PHYSICAL_RESOURCE
                {
                    get
                    {
                        return this.pHYSICAL_RESOURCE;
                    }

                    internal set
                    {
                        this.pHYSICAL_RESOURCE = value;
                    }
                }

                /// <summary>
                /// Gets the value FORWARD_FLAG as defined in the specification.
                /// <para>
                /// Forward service flag
                /// </para>
                /// </summary>
                public byte FORWARD_FLAG
                {
                    get
                    {
                        return this.fORWARD_FLAG;
                    }

                    internal set
                    {
                        this.fORWARD_FLAG = value;
                    }
                }

                /// <summary>
                /// Gets the value REVERSE_FLAG as defined in the specification.
                /// <para>
                /// Reverse service flag
                /// </para>
                /// </summary>
                public byte REVERSE_FLAG
                {
                    get
                    {
                        return this.rEVERSE_FLAG;
                    }

                    internal set
                    {
                        this.rEVERSE_FLAG = value;
                    }
                }

                /// <summary>
                /// Gets the value PRIORITY as defined in the specification.
                /// <para>
                /// Service option connection priority
                /// </para>
                /// </summary>
                public byte PRIORITY
                {
                    get
                    {
                        return this.pRIORITY;
                    }

                    internal set
                    {
                        this.pRIORITY = value;
                    }
                }

                /// <summary>
                /// Decodes the specified frame and cursor into a tag instance.
                /// </summary>
                /// <param name="frame">A binary frame to decode.</param>
                /// <param name="cursor">A cursor pointing to the next byte to decode in the binary frame.</param>
                /// <param name="context">A decoder context that provides additional information required to decode the tag.</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.SR_ID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    this.LOGICAL_RESOURCE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                    this.PHYSICAL_RESOURCE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                    this.FORWARD_FLAG = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    this.REVERSE_FLAG = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    this.PRIORITY = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                }
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagRevA_Part2
        {
            private byte nUM_REC;
            private ReadOnlyCollection<REC_ARRAYElement> rEC_ARRAY;
            private byte uSE_FLEX_NUM_BITS;
            private TagINCL_USE_FLEX_NUM_BITS optionalINCL_USE_FLEX_NUM_BITS;
            private byte uSE_VAR_RATE;
            private TagINCL_USE_VAR_RATE optionalINCL_USE_VAR_RATE;
            private TagINCL_USE_FLEX_NUM_BITS_2 optionalINCL_USE_FLEX_NUM_BITS_2;
            private TagINCL_USE_VAR_RATE_2 optionalINCL_USE_VAR_RATE_2;
            private byte lTU_INFO_INCL;
            private TagINCL_LTU_INFO_INCL optionalINCL_LTU_INFO_INCL;

            /// <summary>
            /// Gets the value NUM_REC as defined in the specification.
            /// <para>
            /// Number of Record Types
            /// </para>
            /// </summary>
            public byte NUM_REC
            {
                get
                {
                    return this.nUM_REC;
                }

                internal set
                {
                    this.nUM_REC = value;
                }
            }

            /// <summary>
            /// Gets the array REC_ARRAY as defined in the specification.
            /// <para>
            /// Array of Record Types
            /// </para>
            /// </summary>
            public ReadOnlyCollection<REC_ARRAYElement> REC_ARRAY
            {
                get
                {
                    if (this.rEC_ARRAY == null)
                    {
                        this.rEC_ARRAY = new ReadOnlyCollection<REC_ARRAYElement>(new List<REC_ARRAYElement>());
                    }

                    return this.rEC_ARRAY;
                }

                internal set
                {
                    this.rEC_ARRAY = value;
                }
            }

            /// <summary>
            /// Gets the value USE_FLEX_NUM_BITS as defined in the specification.
            /// <para>
            /// Use the Flexible Number of Bits Mapping
            /// </para>
            /// </summary>
            public byte USE_FLEX_NUM_BITS
            {
                get
                {
                    return this.uSE_FLEX_NUM_BITS;
                }

                internal set
                {
                    this.uSE_FLEX_NUM_BITS = value;
                }
            }

            /// <summary>
            /// Gets the optional tag INCL_USE_FLEX_NUM_BITS as defined in the specification.
            /// </summary>
            public TagINCL_USE_FLEX_NUM_BITS OptionalINCL_USE_FLEX_NUM_BITS
            {
                get
                {
                    return this.optionalINCL_USE_FLEX_NUM_BITS;
                }

                internal set
                {
                    this.optionalINCL_USE_FLEX_NUM_BITS = value;
                }
            }

            /// <summary>
            /// Gets the value USE_VAR_RATE as defined in the specification.
            /// <para>
            /// Use the Variable Rate Configuration Mapping
            /// </para>
            /// </summary>
            public byte USE_VAR_RATE
            {
                get
                {
                    return this.uSE_VAR_RATE;
                }

                internal set
                {
                    this.uSE_VAR_RATE = value;
                }
            }

            /// <summary>
            /// Gets the optional tag INCL_USE_VAR_RATE as defined in the specification.
            /// </summary>
            public TagINCL_USE_VAR_RATE OptionalINCL_USE_VAR_RATE
            {
                get
                {
                    return this.optionalINCL_USE_VAR_RATE;
                }

                internal set
                {
                    this.optionalINCL_USE_VAR_RATE = value;
                }
            }

            /// <summary>
            /// Gets the optional tag INCL_USE_FLEX_NUM_BITS_2 as defined in the specification.
            /// </summary>
            public TagINCL_USE_FLEX_NUM_BITS_2 OptionalINCL_USE_FLEX_NUM_BITS_2
            {
                get
                {
                    return this.optionalINCL_USE_FLEX_NUM_BITS_2;
                }

                internal set
                {
                    this.optionalINCL_USE_FLEX_NUM_BITS_2 = value;
                }
            }

            /// <summary>
            /// Gets the optional tag INCL_USE_VAR_RATE_2 as defined in the specification.
            /// </summary>
            public TagINCL_USE_VAR_RATE_2 OptionalINCL_USE_VAR_RATE_2
            {
                get
                {
                    return this.optionalINCL_USE_VAR_RATE_2;
                }

                internal set
                {
                    this.optionalINCL_USE_VAR_RATE_2 = value;
                }
            }

            /// <summary>
            /// Gets the value LTU_INFO_INCL as defined in the specification.
            /// <para>
            /// LTU parameters are included
            /// </para>
            /// </summary>
            public byte LTU_INFO_INCL
            {
                get
                {
                    return this.lTU_INFO_INCL;
                }

                internal set
                {
                    this.lTU_INFO_INCL = value;
                }
            }

            /// <summary>
            /// Gets the optional tag INCL_LTU_INFO_INCL as defined in the specification.
            /// </summary>
            public TagINCL_LTU_INFO_INCL OptionalINCL_LTU_INFO_INCL
            {
                get
                {
                    return this.optionalINCL_LTU_INFO_INCL;
                }

                internal set
                {
                    this.optionalINCL_LTU_INFO_INCL = value;
                }
            }

            /// <summary>
            /// Decodes the specified frame and cursor into a tag instance.
            /// </summary>
            /// <param name="frame">A binary frame to decode.</param>
            /// <param name="cursor">A cursor pointing to the next byte to decode in the binary frame.</param>
            /// <param name="context">A decoder context that provides additional information required to decode the tag.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.NUM_REC = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                int _initialCapacity = (NUM_REC <= 8) ? NUM_REC : 8;
                List<REC_ARRAYElement> items = new List<REC_ARRAYElement>(_initialCapacity);
                for (int i = 0; i < 8 && i < NUM_REC; i++)
                {
                    REC_ARRAYElement item = new REC_ARRAYElement();
                    item.Decode(frame, cursor, context);
                    items.Add(item);
                }

                this.REC_ARRAY = new ReadOnlyCollection<REC_ARRAYElement>(items);
                this.USE_FLEX_NUM_BITS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (USE_FLEX_NUM_BITS == 1)
                {
                    TagINCL_USE_FLEX_NUM_BITS _optionalINCL_USE_FLEX_NUM_BITS = new TagINCL_USE_FLEX_NUM_BITS();
                    _optionalINCL_USE_FLEX_NUM_BITS.Decode(frame, cursor, context);
                    this.OptionalINCL_USE_FLEX_NUM_BITS = _optionalINCL_USE_FLEX_NUM_BITS;
                }

                this.USE_VAR_RATE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (USE_VAR_RATE == 1)
                {
                    TagINCL_USE_VAR_RATE _optionalINCL_USE_VAR_RATE = new TagINCL_USE_VAR_RATE();
                    _optionalINCL_USE_VAR_RATE.Decode(frame, cursor, context);
                    this.OptionalINCL_USE_VAR_RATE = _optionalINCL_USE_VAR_RATE;
                }

                if (USE_FLEX_NUM_BITS == 1)
                {
                    TagINCL_USE_FLEX_NUM_BITS_2 _optionalINCL_USE_FLEX_NUM_BITS_2 = new TagINCL_USE_FLEX_NUM_BITS_2();
                    _optionalINCL_USE_FLEX_NUM_BITS_2.Decode(frame, cursor, context);
                    this.OptionalINCL_USE_FLEX_NUM_BITS_2 = _optionalINCL_USE_FLEX_NUM_BITS_2;
                }

                if (USE_VAR_RATE == 1)
                {
                    TagINCL_USE_VAR_RATE_2 _optionalINCL_USE_VAR_RATE_2 = new TagINCL_USE_VAR_RATE_2();
                    _optionalINCL_USE_VAR_RATE_2.Decode(frame, cursor, context);
                    this.OptionalINCL_USE_VAR_RATE_2 = _optionalINCL_USE_VAR_RATE_2;
                }

                this.LTU_INFO_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (LTU_INFO_INCL == 1)
                {
                    TagINCL_LTU_INFO_INCL _optionalINCL_LTU_INFO_INCL = new TagINCL_LTU_INFO_INCL();
                    _optionalINCL_LTU_INFO_INCL.Decode(frame, cursor, context, this.USE_FLEX_NUM_BITS);
                    this.OptionalINCL_LTU_INFO_INCL = _optionalINCL_LTU_INFO_INCL;
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class REC_ARRAYElement
            {
                private byte rECORD_LEN;
                private byte sR_ID;
                private byte sDB_SO_OMIT;

                /// <summary>
                /// Gets the value RECORD_LEN as defined in the specification.
                /// <para>
                /// Record length for decoding by earlier revision protocol
                /// </para>
                /// </summary>
                public byte RECORD_LEN
                {
                    get
                    {
                        return this.rECORD_LEN;
                    }

                    internal set
                    {
                        this.rECORD_LEN = value;
                    }
                }

                /// <summary>
                /// Gets the value SR_ID as defined in the specification.
                /// <para>
                /// Service Reference Identifier
                /// </para>
                /// </summary>
                public byte SR_ID
                {
                    get
                    {
                        return this.sR_ID;
                    }

                    internal set
                    {
                        this.sR_ID = value;
                    }
                }

                /// <summary>
                /// Gets the value SDB_SO_OMIT as defined in the specification.
                /// <para>
                /// Service option omit flag SDB and Service option
                /// </para>
                /// </summary>
                public byte SDB_SO_OMIT
                {
                    get
                    {
                        return this.sDB_SO_OMIT;
                    }

                    internal set
                    {
                        this.sDB_SO_OMIT = value;
                    }
                }

                /// <summary>
                /// Decodes the specified frame and cursor into a tag instance.
                /// </summary>
                /// <param name="frame">A binary frame to decode.</param>
                /// <param name="cursor">A cursor pointing to the next byte to decode in the binary frame.</param>
                /// <param name="context">A decoder context that provides additional information required to decode the tag.</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.RECORD_LEN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    cursor.PushBitLimit(this.RECORD_LEN * 8);
                    try
                    {
                        this.SR_ID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                        this.SDB_SO_OMIT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_USE_FLEX_NUM_BITS
            {
                private byte nUM_BITS_TABLES_INCL;
                private TagINCL_NUM_BITS_TABLES_INCL optionalINCL_NUM_BITS_TABLES_INCL;

                /// <summary>
                /// Gets the value NUM_BITS_TABLES_INCL as defined in the specification.
                /// <para>
                /// Number of Bits per Frame Tables included in the Attached Non-Negotiable Service Configuration Record
                /// </para>
                /// </summary>
                public byte NUM_BITS_TABLES_INCL
                {
                    get
                    {
                        return this.nUM_BITS_TABLES_INCL;
                    }

                    internal set
                    {
                        this.nUM_BITS_TABLES_INCL = value;
                    }
                }

                /// <summary>
                /// Gets the optional tag INCL_NUM_BITS_TABLES_INCL as defined in the specification.
                /// </summary>
                public TagINCL_NUM_BITS_TABLES_INCL OptionalINCL_NUM_BITS_TABLES_INCL
                {
                    get
                    {
                        return this.optionalINCL_NUM_BITS_TABLES_INCL;
                    }

                    internal set
                    {
                        this.optionalINCL_NUM_BITS_TABLES_INCL = value;
                    }
                }

                /// <summary>
                /// Decodes the specified frame and cursor into a tag instance.
                /// </summary>
                /// <param name="frame">A binary frame to decode.</param>
                /// <param name="cursor">A cursor pointing to the next byte to decode in the binary frame.</param>
                /// <param name="context">A decoder context that provides additional information required to decode the tag.</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.NUM_BITS_TABLES_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    if (NUM_BITS_TABLES_INCL == 1)
                    {
                        TagINCL_NUM_BITS_TABLES_INCL _optionalINCL_NUM_BITS_TABLES_INCL = new TagINCL_NUM_BITS_TABLES_INCL();
                        _optionalINCL_NUM_BITS_TABLES_INCL.Decode(frame, cursor, context);
                        this.OptionalINCL_NUM_BITS_TABLES_INCL = _optionalINCL_NUM_BITS_TABLES_INCL;
                    }
                }

                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagINCL_NUM_BITS_TABLES_INCL
                {
                    private byte nUM_BITS_TABLES_COUNT;
                    private ReadOnlyCollection<BITS_TABLES_COUNT_ARRAYElement> bITS_TABLES_COUNT_ARRAY;

                    /// <summary>
                    /// Gets the value NUM_BITS_TABLES_COUNT as defined in the specification.
                    /// <para>
                    /// Number of Flex Bits Tables
                    /// </para>
                    /// </summary>
                    public byte NUM_BITS_TABLES_COUNT
                    {
                        get
                        {
                            return this.nUM_BITS_TABLES_COUNT;
                        }

                        internal set
                        {
                            this.nUM_BITS_TABLES_COUNT = value;
                        }
                    }

                    /// <summary>
                    /// Gets the array BITS_TABLES_COUNT_ARRAY as defined in the specification.
                    /// <para>
                    /// Bits Table Count array
                    /// </para>
                    /// </summary>
                    public ReadOnlyCollection<BITS_TABLES_COUNT_ARRAYElement> BITS_TABLES_COUNT_ARRAY
                    {
                        get
                        {
                            if (this.bITS_TABLES_COUNT_ARRAY == null)
                            {
                                this.bITS_TABLES_COUNT_ARRAY = new ReadOnlyCollection<BITS_TABLES_COUNT_ARRAYElement>(new List<BITS_TABLES_COUNT_ARRAYElement>());
                            }

                            return this.bITS_TABLES_COUNT_ARRAY;
                        }

                        internal set
                        {
                            this.bITS_TABLES_COUNT_ARRAY = value;
                        }
                    }

                    /// <summary>
                    /// Decodes the specified frame and cursor into a tag instance.
                    /// </summary>
                    /// <param name="frame">A binary frame to decode.</param>
                    /// <param name="cursor">A cursor pointing to the next byte to decode in the binary frame.</param>
                    /// <param name="context">A decoder context that provides additional information required to decode the tag.</param>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        this.NUM_BITS_TABLES_COUNT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                        int _initialCapacity = (NUM_BITS_TABLES_COUNT + 1 <= 9) ? NUM_BITS_TABLES_COUNT + 1 : 9;
                        List<BITS_TABLES_COUNT_ARRAYElement> items = new List<BITS_TABLES_COUNT_ARRAYElement>(_initialCapacity);
                        for (int i = 0; i < 9 && i < NUM_BITS_TABLES_COUNT + 1; i++)
                        {
                            BITS_TABLES_COUNT_ARRAYElement item = new BITS_TABLES_COUNT_ARRAYElement();
                            item.Decode(frame, cursor, context);
                            items.Add(item);
                        }

                        this.BITS_TABLES_COUNT_ARRAY = new ReadOnlyCollection<BITS_TABLES_COUNT_ARRAYElement>(items);
                    }

                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class BITS_TABLES_COUNT_ARRAYElement
                    {
                        private byte nUM_BITS_TABLE_ID;
                        private byte nUM_RECS;
                        private ReadOnlyCollection<FLEX_NUM_BITS_ARRAYElement> fLEX_NUM_BITS_ARRAY;

                        /// <summary>
                        /// Gets the value NUM_BITS_TABLE_ID as defined in the specification.
                        /// <para>
                        /// Bits Table Identifier
                        /// </para>
                        /// </summary>
                        public byte NUM_BITS_TABLE_ID
                        {
                            get
                            {
                                return this.nUM_BITS_TABLE_ID;
                            }

                            internal set
                            {
                                this.nUM_BITS_TABLE_ID = value;
                            }
                        }

                        /// <summary>
                        /// Gets the value NUM_RECS as defined in the specification.
                        /// <para>
                        /// Number of Parameter Sets in Bits Table
                        /// </para>
                        /// </summary>
                        public byte NUM_RECS
                        {
                            get
                            {
                                return this.nUM_RECS;
                            }

                            internal set
                            {
                                this.nUM_RECS = value;
                            }
                        }

                        /// <summary>
                        /// Gets the array FLEX_NUM_BITS_ARRAY as defined in the specification.
                        /// <para>
                        /// Parameter sets within Bits Table
                        /// </para>
                        /// </summary>
                        public ReadOnlyCollection<FLEX_NUM_BITS_ARRAYElement> FLEX_NUM_BITS_ARRAY
                        {
                            get
                            {
                                if (this.fLEX_NUM_BITS_ARRAY == null)
                                {
                                    this.fLEX_NUM_BITS_ARRAY = new ReadOnlyCollection<FLEX_NUM_BITS_ARRAYElement>(new List<FLEX_NUM_BITS_ARRAYElement>());
                                }

                                return this.fLEX_NUM_BITS_ARRAY;
                            }

                            internal set
                            {
                                this.fLEX_NUM_BITS_ARRAY = value;
                            }
                        }

                        /// <summary>
                        /// Decodes the specified frame and cursor into a tag instance.
                        /// </summary>
                        /// <param name="frame">A binary frame to decode.</param>
                        /// <param name="cursor">A cursor pointing to the next byte to decode in the binary frame.</param>
                        /// <param name="context">A decoder context that provides additional information required to decode the tag.</param>
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            this.NUM_BITS_TABLE_ID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                            this.NUM_RECS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                            List<FLEX_NUM_BITS_ARRAYElement> items = new List<FLEX_NUM_BITS_ARRAYElement>((NUM_RECS + 1 <= 17) ? NUM_RECS + 1 : 17);
                            for (int i = 0; i < 17 && i < NUM_RECS + 1; i++)
                            {
                                FLEX_NUM_BITS_ARRAYElement item = new FLEX_NUM_BITS_ARRAYElement();
                                item.Decode(frame, cursor, context);
                                items.Add(item);
                            }

                            this.FLEX_NUM_BITS_ARRAY = new ReadOnlyCollection<FLEX_NUM_BITS_ARRAYElement>(items);
                        }

                        [Serializable]
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class FLEX_NUM_BITS_ARRAYElement
                        {
                            private byte nUM_BITS_IDX;
                            private ushort nUM_BITS;
                            private byte cRC_LEN_IDX;

                            /// <summary>
                            /// Gets the value NUM_BITS_IDX as defined in the specification.
                            /// <para>
                            /// Number of Bits Index
                            /// </para>
                            /// </summary>
                            public byte NUM_BITS_IDX
                            {
                                get
                                {
                                    return this.nUM_BITS_IDX;
                                }

                                internal set
                                {
                                    this.nUM_BITS_IDX = value;
                                }
                            }

                            /// <summary>
                            /// Gets the value NUM_BITS as defined in the specification.
                            /// <para>
                            /// Number of Channel Bits per Interleaver Block
                            /// </para>
                            /// </summary>
                            public ushort NUM_BITS
                            {
                                get
                                {
                                    return this.nUM_BITS;
                                }

                                internal set
                                {
                                    this.nUM_BITS = value;
                                }
                            }

                            /// <summary>
                            /// Gets the value CRC_LEN_IDX as defined in the specification.
                            /// <para>
                            /// CRC Length Index
                            /// </para>
                            /// </summary>
                            public byte CRC_LEN_IDX
                            {
                                get
                                {
                                    return this.cRC_LEN_IDX;
                                }

                                internal set
                                {
                                    this.cRC_LEN_IDX = value;
                                }
                            }

                            /// <summary>
                            /// Decodes the specified frame and cursor into a tag instance.
                            /// </summary>
                            /// <param name="frame">A binary frame to decode.</param>
                            /// <param name="cursor">A cursor pointing to the next byte to decode in the binary frame.</param>
                            /// <param name="context">A decoder context that provides additional information required to decode the tag.</param>
                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                                this.NUM_BITS_IDX = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                                this.NUM_BITS = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                                this.CRC_LEN_IDX = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                            }
                        }
                    }
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_USE_VAR_RATE
            {
                private byte vAR_TABLES_INCL;
                private byte vAR_RATE_TABLES_COUNT;
                private ReadOnlyCollection<VAR_RATE_TABLES_ARRAYElement> optionalVAR_RATE_TABLES_ARRAY;

                /// <summary>
                /// Gets the value VAR_TABLES_INCL as defined in the specification.
                /// <para>
                /// Variable Rate Tables are Included
                /// </para>
                /// </summary>
                public byte VAR_TABLES_INCL
                {
                    get
                    {
                        return this.vAR_TABLES_INCL;
                    }

                    internal set
                    {
                        this.vAR_TABLES_INCL = value;
                    }
                }

                /// <summary>
                /// Gets the value VAR_RATE_TABLES_COUNT as defined in the specification.
                /// <para>
                /// Number of Variable Rate Tables
                /// </para>
                /// </summary>
                public byte VAR_RATE_TABLES_COUNT
                {
                    get
                    {
                        return this.vAR_RATE_TABLES_COUNT;
                    }

                    internal set
                    {
                        this.vAR_RATE_TABLES_COUNT = value;
                    }
                }

                /// <summary>
                /// Gets the optional array OptionalVAR_RATE_TABLES_ARRAY as defined in the specification.
                /// </summary>
                public ReadOnlyCollection<VAR_RATE_TABLES_ARRAYElement> OptionalVAR_RATE_TABLES_ARRAY
                {
                    get
                    {
                        return this.optionalVAR_RATE_TABLES_ARRAY;
                    }

                    internal set
                    {
                        this.optionalVAR_RATE_TABLES_ARRAY = value;
                    }
                }

                /// <summary>
                /// Decodes the specified frame and cursor into a tag instance.
                /// </summary>
                /// <param name="frame">A binary frame to decode.</param>
                /// <param name="cursor">A cursor pointing to the next byte to decode in the binary frame.</param>
                /// <param name="context">A decoder context that provides additional information required to decode the tag.</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.VAR_TABLES_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    this.VAR_RATE_TABLES_COUNT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    if (VAR_TABLES_INCL == 1)
                    {
                        List<VAR_RATE_TABLES_ARRAYElement> items = new List<VAR_RATE_TABLES_ARRAYElement>((VAR_RATE_TABLES_COUNT + 1 <= 9) ? VAR_RATE_TABLES_COUNT + 1 : 9);
                        for (int i = 0; i < 9 && i < VAR_RATE_TABLES_COUNT + 1; i++)
                        {
                            VAR_RATE_TABLES_ARRAYElement item = new VAR_RATE_TABLES_ARRAYElement();
                            item.Decode(frame, cursor, context);
                            items.Add(item);
                        }

                        this.OptionalVAR_RATE_TABLES_ARRAY = new ReadOnlyCollection<VAR_RATE_TABLES_ARRAYElement>(items);
                    }
                }

                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class VAR_RATE_TABLES_ARRAYElement
                {
                    private byte vAR_RATE_TABLE_ID;
                    private byte nUM_RECS;
                    private ReadOnlyCollection<NUM_RECS_ARRAYElement> nUM_RECS_ARRAY;

                    /// <summary>
                    /// Gets the value VAR_RATE_TABLE_ID as defined in the specification.
                    /// <para>
                    /// Variable Rate Table Index
                    /// </para>
                    /// </summary>
                    public byte VAR_RATE_TABLE_ID
                    {
                        get
                        {
                            return this.vAR_RATE_TABLE_ID;
                        }

                        internal set
                        {
                            this.vAR_RATE_TABLE_ID = value;
                        }
                    }

                    /// <summary>
                    /// Gets the value NUM_RECS as defined in the specification.
                    /// <para>
                    /// Number of Rate Mask/Num Bits Indices in Variable Rate Table
                    /// </para>
                    /// </summary>
                    public byte NUM_RECS
                    {
                        get
                        {
                            return this.nUM_RECS;
                        }

                        internal set
                        {
                            this.nUM_RECS = value;
                        }
                    }

                    /// <summary>
                    /// Gets the array NUM_RECS_ARRAY as defined in the specification.
                    /// <para>
                    /// Parameter sets within Variable Rate Table
                    /// </para>
                    /// </summary>
                    public ReadOnlyCollection<NUM_RECS_ARRAYElement> NUM_RECS_ARRAY
                    {
                        get
                        {
                            if (this.nUM_RECS_ARRAY == null)
                            {
                                this.nUM_RECS_ARRAY = new ReadOnlyCollection<NUM_RECS_ARRAYElement>(new List<NUM_RECS_ARRAYElement>());
                            }

                            return this.nUM_RECS_ARRAY;
                        }

                        internal set
                        {
                            this.nUM_RECS_ARRAY = value;
                        }
                    }

                    /// <summary>
                    /// Decodes the specified frame and cursor into a tag instance.
                    /// </summary>
                    /// <param name="frame">A binary frame to decode.</param>
                    /// <param name="cursor">A cursor pointing to the next byte to decode in the binary frame.</param>
                    /// <param name="context">A decoder context that provides additional information required to decode the tag.</param>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        this.VAR_RATE_TABLE_ID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                        this.NUM_RECS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                        int _initialCapacity = (NUM_RECS + 1 <= 17) ? NUM_RECS + 1 : 17;
                        List<NUM_RECS_ARRAYElement> items = new List<NUM_RECS_ARRAYElement>(_initialCapacity);
                        for (int i = 0; i < 17 && i < NUM_RECS + 1; i++)
                        {
                            NUM_RECS_ARRAYElement item = new NUM_RECS_ARRAYElement();
                            item.Decode(frame, cursor, context);
                            items.Add(item);
                        }

                        this.NUM_RECS_ARRAY = new ReadOnlyCollection<NUM_RECS_ARRAYElement>(items);
                    }

                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class NUM_RECS_ARRAYElement
                    {
                        private byte nUM_BITS_IDX;
                        private IeVariableBitField mASK;

                        /// <summary>
                        /// Gets the value NUM_BITS_IDX as defined in the specification.
                        /// <para>
                        /// Number of Bits Index
                        /// </para>
                        /// </summary>
                        public byte NUM_BITS_IDX
                        {
                            get
                            {
                                return this.nUM_BITS_IDX;
                            }

                            internal set
                            {
                                this.nUM_BITS_IDX = value;
                            }
                        }

                        /// <summary>
                        /// Gets the value MASK as defined in the specification.
                        /// <para>
                        /// Rate Mask for Frames with n bits
                        /// </para>
                        /// </summary>
                        public IeVariableBitField MASK
                        {
                            get
                            {
                                return this.mASK;
                            }

                            internal set
                            {
                                this.mASK = value;
                            }
                        }

                        /// <summary>
                        /// Decodes the specified frame and cursor into a tag instance.
                        /// </summary>
                        /// <param name="frame">A binary frame to decode.</param>
                        /// <param name="cursor">A cursor pointing to the next byte to decode in the binary frame.</param>
                        /// <param name="context">A decoder context that provides additional information required to decode the tag.</param>
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            this.NUM_BITS_IDX = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                            IeVariableBitField _mASK = new IeVariableBitField();
                            _mASK.Decode(frame, cursor, context, (uint)this.NUM_BITS_IDX);
                            this.MASK = _mASK;
                        }
                    }
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_USE_FLEX_NUM_BITS_2
            {
                private byte uSE_OLD_FLEX_MAPPING;
                private TagINCL_USE_OLD_FLEX_MAPPING optionalINCL_USE_OLD_FLEX_MAPPING;

                /// <summary>
                /// Gets the value USE_OLD_FLEX_MAPPING as defined in the specification.
                /// <para>
                /// Use the Flex Mapping included in Service Configuration records in Forward Traffic Channel
                /// </para>
                /// </summary>
                public byte USE_OLD_FLEX_MAPPING
                {
                    get
                    {
                        return this.uSE_OLD_FLEX_MAPPING;
                    }

                    internal set
                    {
                        this.uSE_OLD_FLEX_MAPPING = value;
                    }
                }

                /// <summary>
                /// Gets the optional tag INCL_USE_OLD_FLEX_MAPPING as defined in the specification.
                /// </summary>
                public TagINCL_USE_OLD_FLEX_MAPPING OptionalINCL_USE_OLD_FLEX_MAPPING
                {
                    get
                    {
                        return this.optionalINCL_USE_OLD_FLEX_MAPPING;
                    }

                    internal set
                    {
                        this.optionalINCL_USE_OLD_FLEX_MAPPING = value;
                    }
                }

                /// <summary>
                /// Decodes the specified frame and cursor into a tag instance.
                /// </summary>
                /// <param name="frame">A binary frame to decode.</param>
                /// <param name="cursor">A cursor pointing to the next byte to decode in the binary frame.</param>
                /// <param name="context">A decoder context that provides additional information required to decode the tag.</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.USE_OLD_FLEX_MAPPING = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    if (USE_OLD_FLEX_MAPPING == 0)
                    {
                        TagINCL_USE_OLD_FLEX_MAPPING _optionalINCL_USE_OLD_FLEX_MAPPING = new TagINCL_USE_OLD_FLEX_MAPPING();
                        _optionalINCL_USE_OLD_FLEX_MAPPING.Decode(frame, cursor, context);
                        this.OptionalINCL_USE_OLD_FLEX_MAPPING = _optionalINCL_USE_OLD_FLEX_MAPPING;
                    }
                }

                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagINCL_USE_OLD_FLEX_MAPPING
                {
                    private byte fSCH0_NBIT_TABLE_ID;
                    private byte rSCH0_NBIT_TABLE_ID;
                    private byte fSCH1_NBIT_TABLE_ID;
                    private byte rSCH1_NBIT_TABLE_ID;
                    private byte fFCH_NBIT_TABLE_ID;
                    private byte rFCH_NBIT_TABLE_ID;
                    private byte fDCCH_NBIT_TABLE_ID;
                    private TagINCL_FDCCH_NBIT_TABLE_ID optionalINCL_FDCCH_NBIT_TABLE_ID;
                    private byte rDCCH_NBIT_TABLE_ID;
                    private TagINCL_RDCCH_NBIT_TABLE_ID optionalINCL_RDCCH_NBIT_TABLE_ID;

                    /// <summary>
                    /// Gets the value FSCH0_NBIT_TABLE_ID as defined in the specification.
                    /// <para>
                    /// Forward Supplemental Channel 0 Bits Table Index
                    /// </para>
                    /// </summary>
                    public byte FSCH0_NBIT_TABLE_ID
                    {
                        get
                        {
                            return this.fSCH0_NBIT_TABLE_ID;
                        }

                        internal set
                        {
                            this.fSCH0_NBIT_TABLE_ID = value;
                        }
                    }

                    /// <summary>
                    /// Gets the value RSCH0_NBIT_TABLE_ID as defined in the specification.
                    /// <para>
                    /// Reverse Supplemental Channel 0 Bits Table Index
                    /// </para>
                    /// </summary>
                    public byte RSCH0_NBIT_TABLE_ID
                    {
                        get
                        {
                            return this.rSCH0_NBIT_TABLE_ID;
                        }

                        internal set
                        {
                            this.rSCH0_NBIT_TABLE_ID = value;
                        }
                    }

                    /// <summary>
                    /// Gets the value FSCH1_NBIT_TABLE_ID as defined in the specification.
                    /// <para>
                    /// Forward Supplemental Channel 1 Bits Table Index
                    /// </para>
                    /// </summary>
                    public byte FSCH1_NBIT_TABLE_ID
                    {
                        get
                        {
                            return this.fSCH1_NBIT_TABLE_ID;
                        }

                        internal set
                        {
                            this.fSCH1_NBIT_TABLE_ID = value;
                        }
                    }

                    /// <summary>
                    /// Gets the value RSCH1_NBIT_TABLE_ID as defined in the specification.
                    /// <para>
                    /// Reverse Supplemental Channel 1 Bits Table Index
                    /// </para>
                    /// </summary>
                    public byte RSCH1_NBIT_TABLE_ID
                    {
                        get
                        {
                            return this.rSCH1_NBIT_TABLE_ID;
                        }

                        internal set
                        {
                            this.rSCH1_NBIT_TABLE_ID = value;
                        }
                    }

                    /// <summary>
                    /// Gets the value FFCH_NBIT_TABLE_ID as defined in the specification.
                    /// <para>
                    /// Forward Fundamental Channel Bits Table Index
                    /// </para>
                    /// </summary>
                    public byte FFCH_NBIT_TABLE_ID
                    {
                        get
                        {
                            return this.fFCH_NBIT_TABLE_ID;
                        }

                        internal set
                        {
                            this.fFCH_NBIT_TABLE_ID = value;
                        }
                    }

                    /// <summary>
                    /// Gets the value RFCH_NBIT_TABLE_ID as defined in the specification.
                    /// <para>
                    /// Reverse Fundamental Channel Bits Table Index
                    /// </para>
                    /// </summary>
                    public byte RFCH_NBIT_TABLE_ID
                    {
                        get
                        {
                            return this.rFCH_NBIT_TABLE_ID;
                        }

                        internal set
                        {
                            this.rFCH_NBIT_TABLE_ID = value;
                        }
                    }

                    /// <summary>
                    /// Gets the value FDCCH_NBIT_TABLE_ID as defined in the specification.
                    /// <para>
                    /// Forward Dedicated Control Channel Bits Table Index
                    /// </para>
                    /// </summary>
                    public byte FDCCH_NBIT_TABLE_ID
                    {
                        get
                        {
                            return this.fDCCH_NBIT_TABLE_ID;
                        }

                        internal set
                        {
                            this.fDCCH_NBIT_TABLE_ID = value;
                        }
                    }

                    /// <summary>
                    /// Gets the optional tag INCL_FDCCH_NBIT_TABLE_ID as defined in the specification.
                    /// </summary>
                    public TagINCL_FDCCH_NBIT_TABLE_ID OptionalINCL_FDCCH_NBIT_TABLE_ID
                    {
                        get
                        {
                            return this.optionalINCL_FDCCH_NBIT_TABLE_ID;
                        }

                        internal set
                        {
                            this.optionalINCL_FDCCH_NBIT_TABLE_ID = value;
                        }
                    }

                    /// <summary>
                    /// Gets the value RDCCH_NBIT_TABLE_ID as defined in the specification.
                    /// <para>
                    /// Reverse Dedicated Control Channel Bits Table Index
                    /// </para>
                    /// </summary>
                    public byte RDCCH_NBIT_TABLE_ID
                    {
                        get
                        {
                            return this.rDCCH_NBIT_TABLE_ID;
                        }

                        internal set
                        {
                            this.rDCCH_NBIT_TABLE_ID = value;
                        }
                    }

                    /// <summary>
                    /// Gets the optional tag INCL_RDCCH_NBIT_TABLE_ID as defined in the specification.
                    /// </summary>
                    public TagINCL_RDCCH_NBIT_TABLE_ID OptionalINCL_RDCCH_NBIT_TABLE_ID
                    {
                        get
                        {
                            return this.optionalINCL_RDCCH_NBIT_TABLE_ID;
                        }

                        internal set
                        {
                            this.optionalINCL_RDCCH_NBIT_TABLE_ID = value;
                        }
                    }

                    /// <summary>
                    /// Decodes the specified frame and cursor into a tag instance.
                    /// </summary>
                    /// <param name="frame">A binary frame to decode.</param>
                    /// <param name="cursor">A cursor pointing to the next byte to decode in the binary frame.</param>
                    /// <param name="context">A decoder context that provides additional information required to decode the tag.</param>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        this.FSCH0_NBIT_TABLE_ID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                        this.RSCH0_NBIT_TABLE_ID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                        this.FSCH1_NBIT_TABLE_ID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                        this.RSCH1_NBIT_TABLE_ID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                        this.FFCH_NBIT_TABLE_ID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                        this.RFCH_NBIT_TABLE_ID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                        this.FDCCH_NBIT_TABLE_ID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                        if (FDCCH_NBIT_TABLE_ID != 0)
                        {
                            TagINCL_FDCCH_NBIT_TABLE_ID _optionalINCL_FDCCH_NBIT_TABLE_ID = new TagINCL_FDCCH_NBIT_TABLE_ID();
                            _optionalINCL_FDCCH_NBIT_TABLE_ID.Decode(frame, cursor, context);
                            this.OptionalINCL_FDCCH_NBIT_TABLE_ID = _optionalINCL_FDCCH_NBIT_TABLE_ID;
                        }

                        this.RDCCH_NBIT_TABLE_ID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                        if (RDCCH_NBIT_TABLE_ID != 0)
                        {
                            TagINCL_RDCCH_NBIT_TABLE_ID _optionalINCL_RDCCH_NBIT_TABLE_ID = new TagINCL_RDCCH_NBIT_TABLE_ID();
                            _optionalINCL_RDCCH_NBIT_TABLE_ID.Decode(frame, cursor, context);
                            this.OptionalINCL_RDCCH_NBIT_TABLE_ID = _optionalINCL_RDCCH_NBIT_TABLE_ID;
                        }
                    }

                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagINCL_FDCCH_NBIT_TABLE_ID
                    {
                        private byte fDCCH_NBITS_IDX;

                        /// <summary>
                        /// Gets the value FDCCH_NBITS_IDX as defined in the specification.
                        /// <para>
                        /// Forward Dedicated Control Channel Bits Table Index
                        /// </para>
                        /// </summary>
                        public byte FDCCH_NBITS_IDX
                        {
                            get
                            {
                                return this.fDCCH_NBITS_IDX;
                            }

                            internal set
                            {
                                this.fDCCH_NBITS_IDX = value;
                            }
                        }

                        /// <summary>
                        /// Decodes the specified frame and cursor into a tag instance.
                        /// </summary>
                        /// <param name="frame">A binary frame to decode.</param>
                        /// <param name="cursor">A cursor pointing to the next byte to decode in the binary frame.</param>
                        /// <param name="context">A decoder context that provides additional information required to decode the tag.</param>
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            this.FDCCH_NBITS_IDX = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                        }
                    }

                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagINCL_RDCCH_NBIT_TABLE_ID
                    {
                        private byte rDCCH_NBITS_IDX;

                        /// <summary>
                        /// Gets the value RDCCH_NBITS_IDX as defined in the specification.
                        /// <para>
                        /// Reverse Dedicated Control Channel Bits Table Index
                        /// </para>
                        /// </summary>
                        public byte RDCCH_NBITS_IDX
                        {
                            get
                            {
                                return this.rDCCH_NBITS_IDX;
                            }

                            internal set
                            {
                                this.rDCCH_NBITS_IDX = value;
                            }
                        }

                        /// <summary>
                        /// Decodes the specified frame and cursor into a tag instance.
                        /// </summary>
                        /// <param name="frame">A binary frame to decode.</param>
                        /// <param name="cursor">A cursor pointing to the next byte to decode in the binary frame.</param>
                        /// <param name="context">A decoder context that provides additional information required to decode the tag.</param>
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            this.RDCCH_NBITS_IDX = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                        }
                    }
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_USE_VAR_RATE_2
            {
                private byte uSE_OLD_VAR_MAPPING;
                private TagINCL_USE_OLD_VAR_MAPPING optionalINCL_USE_OLD_VAR_MAPPING;
                private byte rINC_RATE_ALLOWED;
                private byte fINC_RATE_ALLOWED;

                /// <summary>
                /// Gets the value USE_OLD_VAR_MAPPING as defined in the specification.
                /// <para>
                /// Use the Variable Rate Mapping included in the General Attached &amp; Non-Negotiable Configuration Messages
                /// </para>
                /// </summary>
                public byte USE_OLD_VAR_MAPPING
                {
                    get
                    {
                        return this.uSE_OLD_VAR_MAPPING;
                    }

                    internal set
                    {
                        this.uSE_OLD_VAR_MAPPING = value;
                    }
                }

                /// <summary>
                /// Gets the optional tag INCL_USE_OLD_VAR_MAPPING as defined in the specification.
                /// </summary>
                public TagINCL_USE_OLD_VAR_MAPPING OptionalINCL_USE_OLD_VAR_MAPPING
                {
                    get
                    {
                        return this.optionalINCL_USE_OLD_VAR_MAPPING;
                    }

                    internal set
                    {
                        this.optionalINCL_USE_OLD_VAR_MAPPING = value;
                    }
                }

                /// <summary>
                /// Gets the value R_INC_RATE_ALLOWED as defined in the specification.
                /// <para>
                /// Reverse incremental variable data rate allowed included
                /// </para>
                /// </summary>
                public byte R_INC_RATE_ALLOWED
                {
                    get
                    {
                        return this.rINC_RATE_ALLOWED;
                    }

                    internal set
                    {
                        this.rINC_RATE_ALLOWED = value;
                    }
                }

                /// <summary>
                /// Gets the value F_INC_RATE_ALLOWED as defined in the specification.
                /// <para>
                /// Forward incremental variable data rate allowed included
                /// </para>
                /// </summary>
                public byte F_INC_RATE_ALLOWED
                {
                    get
                    {
                        return this.fINC_RATE_ALLOWED;
                    }

                    internal set
                    {
                        this.fINC_RATE_ALLOWED = value;
                    }
                }

                /// <summary>
                /// Decodes the specified frame and cursor into a tag instance.
                /// </summary>
                /// <param name="frame">A binary frame to decode.</param>
                /// <param name="cursor">A cursor pointing to the next byte to decode in the binary frame.</param>
                /// <param name="context">A decoder context that provides additional information required to decode the tag.</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.USE_OLD_VAR_MAPPING = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    if (USE_OLD_VAR_MAPPING == 0)
                    {
                        TagINCL_USE_OLD_VAR_MAPPING _optionalINCL_USE_OLD_VAR_MAPPING = new TagINCL_USE_OLD_VAR_MAPPING();
                        _optionalINCL_USE_OLD_VAR_MAPPING.Decode(frame, cursor, context);
                        this.OptionalINCL_USE_OLD_VAR_MAPPING = _optionalINCL_USE_OLD_VAR_MAPPING;
                    }

                    this.R_INC_RATE_ALLOWED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    this.F_INC_RATE_ALLOWED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }

                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagINCL_USE_OLD_VAR_MAPPING
                {
                    private byte fSCH0_VAR_TABLE_ID;
                    private byte rSCH0_VAR_TABLE_ID;
                    private byte fSCH1_VAR_TABLE_ID;
                    private byte rSCH1_VAR_TABLE_ID;

                    /// <summary>
                    /// Gets the value FSCH0_VAR_TABLE_ID as defined in the specification.
                    /// <para>
                    /// Forward Supplemental Channel 0 Variable Data Rate Table
                    /// </para>
                    /// </summary>
                    public byte FSCH0_VAR_TABLE_ID
                    {
                        get
                        {
                            return this.fSCH0_VAR_TABLE_ID;
                        }

                        internal set
                        {
                            this.fSCH0_VAR_TABLE_ID = value;
                        }
                    }

                    /// <summary>
                    /// Gets the value RSCH0_VAR_TABLE_ID as defined in the specification.
                    /// <para>
                    /// Reverse Supplemental Channel 0 Variable Data Rate Table
                    /// </para>
                    /// </summary>
                    public byte RSCH0_VAR_TABLE_ID
                    {
                        get
                        {
                            return this.rSCH0_VAR_TABLE_ID;
                        }

                        internal set
                        {
                            this.rSCH0_VAR_TABLE_ID = value;
                        }
                    }

                    /// <summary>
                    /// Gets the value FSCH1_VAR_TABLE_ID as defined in the specification.
                    /// <para>
                    /// Forward Supplemental Channel 1 Variable Data Rate Table
                    /// </para>
                    /// </summary>
                    public byte FSCH1_VAR_TABLE_ID
                    {
                        get
                        {
                            return this.fSCH1_VAR_TABLE_ID;
                        }

                        internal set
                        {
                            this.fSCH1_VAR_TABLE_ID = value;
                        }
                    }

                    /// <summary>
                    /// Gets the value RSCH1_VAR_TABLE_ID as defined in the specification.
                    /// <para>
                    /// Reverse Supplemental Channel 1 Variable Data Rate Table
                    /// </para>
                    /// </summary>
                    public byte RSCH1_VAR_TABLE_ID
                    {
                        get
                        {
                            return this.rSCH1_VAR_TABLE_ID;
                        }

                        internal set
                        {
                            this.rSCH1_VAR_TABLE_ID = value;
                        }
                    }

                    /// <summary>
                    /// Decodes the specified frame and cursor into a tag instance.
                    /// </summary>
                    /// <param name="frame">A binary frame to decode.</param>
                    /// <param name="cursor">A cursor pointing to the next byte to decode in the binary frame.</param>
                    /// <param name="context">A decoder context that provides additional information required to decode the tag.</param>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        this.FSCH0_VAR_TABLE_ID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                        this.RSCH0_VAR_TABLE_ID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                        this.FSCH1_VAR_TABLE_ID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                        this.RSCH1_VAR_TABLE_ID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    }
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_LTU_INFO_INCL
            {
                private byte lTU_TABLES_INCL;
                private TagINCL_LTU_TABLES_INCL optionalINCL_LTU_TABLES_INCL;
                private byte uSE_OLD_LTU_MAPPING;
                private TagINCL_USE_OLD_LTU_MAPPING optionalINCL_USE_OLD_LTU_MAPPING;

                /// <summary>
                /// Gets the value LTU_TABLES_INCL as defined in the specification.
                /// <para>
                /// LTU Tables are Included
                /// </para>
                /// </summary>
                public byte LTU_TABLES_INCL
                {
                    get
                    {
                        return this.lTU_TABLES_INCL;
                    }

                    internal set
                    {
                        this.lTU_TABLES_INCL = value;
                    }
                }

                /// <summary>
                /// Gets the optional tag INCL_LTU_TABLES_INCL as defined in the specification.
                /// </summary>
                public TagINCL_LTU_TABLES_INCL OptionalINCL_LTU_TABLES_INCL
                {
                    get
                    {
                        return this.optionalINCL_LTU_TABLES_INCL;
                    }

                    internal set
                    {
                        this.optionalINCL_LTU_TABLES_INCL = value;
                    }
                }

                /// <summary>
                /// Gets the value USE_OLD_LTU_MAPPING as defined in the specification.
                /// </summary>
                public byte USE_OLD_LTU_MAPPING
                {
                    get
                    {
                        return this.uSE_OLD_LTU_MAPPING;
                    }

                    internal set
                    {
                        this.uSE_OLD_LTU_MAPPING = value;
                    }
                }

                /// <summary>
                /// Gets the optional tag INCL_USE_OLD_LTU_MAPPING as defined in the specification.
                /// </summary>
                public TagINCL_USE_OLD_LTU_MAPPING OptionalINCL_USE_OLD_LTU_MAPPING
                {
                    get
                    {
                        return this.optionalINCL_USE_OLD_LTU_MAPPING;
                    }

                    internal set
                    {
                        this.optionalINCL_USE_OLD_LTU_MAPPING = value;
                    }
                }

                /// <summary>
                /// Decodes the specified frame and cursor into a tag instance.
                /// </summary>
                /// <param name="frame">A binary frame to decode.</param>
                /// <param name="cursor">A cursor pointing to the next byte to decode in the binary frame.</param>
                /// <param name="context">A decoder context that provides additional information required to decode the tag.</param>
                /// <param name="USE_FLEX_NUM_BITS">Parameter of type byte.</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte USE_FLEX_NUM_BITS)
                {
                    this.LTU_TABLES_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    if (LTU_TABLES_INCL == 1)
                    {
                        TagINCL_LTU_TABLES_INCL _optionalINCL_LTU_TABLES_INCL = new TagINCL_LTU_TABLES_INCL();
                        _optionalINCL_LTU_TABLES_INCL.Decode(frame, cursor, context);
                        this.OptionalINCL_LTU_TABLES_INCL = _optionalINCL_LTU_TABLES_INCL;
                    }

                    this.USE_OLD_LTU_MAPPING = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    if (USE_OLD_LTU_MAPPING == 0)
                    {
                        TagINCL_USE_OLD_LTU_MAPPING _optionalINCL_USE_OLD_LTU_MAPPING = new TagINCL_USE_OLD_LTU_MAPPING();
                        _optionalINCL_USE_OLD_LTU_MAPPING.Decode(frame, cursor, context, USE_FLEX_NUM_BITS);
                        this.OptionalINCL_USE_OLD_LTU_MAPPING = _optionalINCL_USE_OLD_LTU_MAPPING;
                    }
                }

                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagINCL_LTU_TABLES_INCL
                {
                    private byte nUM_LTU_TABLES;
                    private ReadOnlyCollection<LTU_TABLES_ARRAYElement> lTU_TABLES_ARRAY;

                    /// <summary>
                    /// Gets the value NUM_LTU_TABLES as defined in the specification.
                    /// <para>
                    /// Number of BIT TO LIU (STU) Mapping Tables
                    /// </para>
                    /// </summary>
                    public byte NUM_LTU_TABLES
                    {
                        get
                        {
                            return this.nUM_LTU_TABLES;
                        }

                        internal set
                        {
                            this.nUM_LTU_TABLES = value;
                        }
                    }

                    /// <summary>
                    /// Gets the array LTU_TABLES_ARRAY as defined in the specification.
                    /// <para>
                    /// Array of BIT TO LIU (STU) Mapping Tables
                    /// </para>
                    /// </summary>
                    public ReadOnlyCollection<LTU_TABLES_ARRAYElement> LTU_TABLES_ARRAY
                    {
                        get
                        {
                            if (this.lTU_TABLES_ARRAY == null)
                            {
                                this.lTU_TABLES_ARRAY = new ReadOnlyCollection<LTU_TABLES_ARRAYElement>(new List<LTU_TABLES_ARRAYElement>());
                            }

                            return this.lTU_TABLES_ARRAY;
                        }

                        internal set
                        {
                            this.lTU_TABLES_ARRAY = value;
                        }
                    }

                    /// <summary>
                    /// Decodes the specified frame and cursor into a tag instance.
                    /// </summary>
                    /// <param name="frame">A binary frame to decode.</param>
                    /// <param name="cursor">A cursor pointing to the next byte to decode in the binary frame.</param>
                    /// <param name="context">A decoder context that provides additional information required to decode the tag.</param>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        this.NUM_LTU_TABLES = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                        int _initialCapacity = (NUM_LTU_TABLES + 1 <= 5) ? NUM_LTU_TABLES + 1 : 5;
                        List<LTU_TABLES_ARRAYElement> items = new List<LTU_TABLES_ARRAYElement>(_initialCapacity);
                        for (int i = 0; i < 5 && i < NUM_LTU_TABLES + 1; i++)
                        {
                            LTU_TABLES_ARRAYElement item = new LTU_TABLES_ARRAYElement();
                            item.Decode(frame, cursor, context);
                            items.Add(item);
                        }

                        this.LTU_TABLES_ARRAY = new ReadOnlyCollection<LTU_TABLES_ARRAYElement>(items);
                    }

                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class LTU_TABLES_ARRAYElement
                    {
                        private byte lTU_TABLE_ID;
                        private byte nUM_ROWS;
                        private ReadOnlyCollection<NUM_ROWS_ARRAYElement> nUM_ROWS_ARRAY;

                        /// <summary>
                        /// Gets the value LTU_TABLE_ID as defined in the specification.
                        /// <para>
                        /// LTU Table identifier
                        /// </para>
                        /// </summary>
                        public byte LTU_TABLE_ID
                        {
                            get
                            {
                                return this.lTU_TABLE_ID;
                            }

                            internal set
                            {
                                this.lTU_TABLE_ID = value;
                            }
                        }

                        /// <summary>
                        /// Gets the value NUM_ROWS as defined in the specification.
                        /// <para>
                        /// Number of Rows
                        /// </para>
                        /// </summary>
                        public byte NUM_ROWS
                        {
                            get
                            {
                                return this.nUM_ROWS;
                            }

                            internal set
                            {
                                this.nUM_ROWS = value;
                            }
                        }

                        /// <summary>
                        /// Gets the array NUM_ROWS_ARRAY as defined in the specification.
                        /// <para>
                        /// Array of Number of Rows
                        /// </para>
                        /// </summary>
                        public ReadOnlyCollection<NUM_ROWS_ARRAYElement> NUM_ROWS_ARRAY
                        {
                            get
                            {
                                if (this.nUM_ROWS_ARRAY == null)
                                {
                                    this.nUM_ROWS_ARRAY = new ReadOnlyCollection<NUM_ROWS_ARRAYElement>(new List<NUM_ROWS_ARRAYElement>());
                                }

                                return this.nUM_ROWS_ARRAY;
                            }

                            internal set
                            {
                                this.nUM_ROWS_ARRAY = value;
                            }
                        }

                        /// <summary>
                        /// Decodes the specified frame and cursor into a tag instance.
                        /// </summary>
                        /// <param name="frame">A binary frame to decode.</param>
                        /// <param name="cursor">A cursor pointing to the next byte to decode in the binary frame.</param>
                        /// <param name="context">A decoder context that provides additional information required to decode the tag.</param>
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            this.LTU_TABLE_ID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                            this.NUM_ROWS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                            List<NUM_ROWS_ARRAYElement> items = new List<NUM_ROWS_ARRAYElement>((NUM_ROWS + 1 <= 17) ? NUM_ROWS + 1 : 17);
                            for (int i = 0; i < 17 && i < NUM_ROWS + 1; i++)
                            {
                                NUM_ROWS_ARRAYElement item = new NUM_ROWS_ARRAYElement();
                                item.Decode(frame, cursor, context);
                                items.Add(item);
                            }

                            this.NUM_ROWS_ARRAY = new ReadOnlyCollection<NUM_ROWS_ARRAYElement>(items);
                        }

                        [Serializable]
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class NUM_ROWS_ARRAYElement
                        {
                            private byte nBITS_IDX;
                            private byte nUM_LTU;

                            /// <summary>
                            /// Gets the value NBITS_IDX as defined in the specification.
                            /// <para>
                            /// Number of Bits Index
                            /// </para>
                            /// </summary>
                            public byte NBITS_IDX
                            {
                                get
                                {
                                    return this.nBITS_IDX;
                                }

                                internal set
                                {
                                    this.nBITS_IDX = value;
                                }
                            }

                            /// <summary>
                            /// Gets the value NUM_LTU as defined in the specification.
                            /// <para>
                            /// Number of LTUs
                            /// </para>
                            /// </summary>
                            public byte NUM_LTU
                            {
                                get
                                {
                                    return this.nUM_LTU;
                                }

                                internal set
                                {
                                    this.nUM_LTU = value;
                                }
                            }

                            /// <summary>
                            /// Decodes the specified frame and cursor into a tag instance.
                            /// </summary>
                            /// <param name="frame">A binary frame to decode.</param>
                            /// <param name="cursor">A cursor pointing to the next byte to decode in the binary frame.</param>
                            /// <param name="context">A decoder context that provides additional information required to decode the tag.</param>
                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                                this.NBITS_IDX = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                                this.NUM_LTU = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                            }
                        }
                    }
                }

                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagINCL_USE_OLD_LTU_MAPPING
                {
                    private byte fSCH0_LTU_TAB_ID;
                    private byte rSCH0_LTU_TAB_ID;
                    private byte fSCH1_LTU_TAB_ID;
                    private byte rSCH1_LTU_TAB_ID;
                    private TagINCL_USE_FLEX_NUM_BITS_3 optionalINCL_USE_FLEX_NUM_BITS_3;

                    /// <summary>
                    /// Gets the value FSCH0_LTU_TAB_ID as defined in the specification.
                    /// <para>
                    /// Forward Supplemental Channel 0 LTU to BIT Mapping Table ID
                    /// </para>
                    /// </summary>
                    public byte FSCH0_LTU_TAB_ID
                    {
                        get
                        {
                            return this.fSCH0_LTU_TAB_ID;
                        }

                        internal set
                        {
                            this.fSCH0_LTU_TAB_ID = value;
                        }
                    }

                    /// <summary>
                    /// Gets the value RSCH0_LTU_TAB_ID as defined in the specification.
                    /// <para>
                    /// Reverse Supplemental Channel 0 LTU to BIT Mapping Table ID
                    /// </para>
                    /// </summary>
                    public byte RSCH0_LTU_TAB_ID
                    {
                        get
                        {
                            return this.rSCH0_LTU_TAB_ID;
                        }

                        internal set
                        {
                            this.rSCH0_LTU_TAB_ID = value;
                        }
                    }

                    /// <summary>
                    /// Gets the value FSCH1_LTU_TAB_ID as defined in the specification.
                    /// <para>
                    /// Forward Supplemental Channel 1 LTU to BIT Mapping Table ID
                    /// </para>
                    /// </summary>
                    public byte FSCH1_LTU_TAB_ID
                    {
                        get
                        {
                            return this.fSCH1_LTU_TAB_ID;
                        }

                        internal set
                        {
                            this.fSCH1_LTU_TAB_ID = value;
                        }
                    }

                    /// <summary>
                    /// Gets the value RSCH1_LTU_TAB_ID as defined in the specification.
                    /// <para>
                    /// Reverse Supplemental Channel 1 LTU to BIT Mapping Table ID
                    /// </para>
                    /// </summary>
                    public byte RSCH1_LTU_TAB_ID
                    {
                        get
                        {
                            return this.rSCH1_LTU_TAB_ID;
                        }

                        internal set
                        {
                            this.rSCH1_LTU_TAB_ID = value;
                        }
                    }

                    /// <summary>
                    /// Gets the optional tag INCL_USE_FLEX_NUM_BITS_3 as defined in the specification.
                    /// <para>
                    /// Conditional on Use of Flexible Number of Bits Mapping
                    /// </para>
                    /// </summary>
                    public TagINCL_USE_FLEX_NUM_BITS_3 OptionalINCL_USE_FLEX_NUM_BITS_3
                    {
                        get
                        {
                            return this.optionalINCL_USE_FLEX_NUM_BITS_3;
                        }

                        internal set
                        {
                            this.optionalINCL_USE_FLEX_NUM_BITS_3 = value;
                        }
                    }

                    /// <summary>
                    /// Decodes the specified frame and cursor into a tag instance.
                    /// </summary>
                    /// <param name="frame">A binary frame to decode.</param>
                    /// <param name="cursor">A cursor pointing to the next byte to decode in the binary frame.</param>
                    /// <param name="context">A decoder context that provides additional information required to decode the tag.</param>
                    /// <param name="USE_FLEX_NUM_BITS">Parameter of type byte.</param>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte USE_FLEX_NUM_BITS)
                    {
                        this.FSCH0_LTU_TAB_ID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                        this.RSCH0_LTU_TAB_ID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                        this.FSCH1_LTU_TAB_ID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                        this.RSCH1_LTU_TAB_ID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                        if (USE_FLEX_NUM_BITS == 1)
                        {
                            if (FSCH0_LTU_TAB_ID != 0 || RSCH0_LTU_TAB_ID != 0 || FSCH1_LTU_TAB_ID != 0 || RSCH1_LTU_TAB_ID != 0)
                            {
                                TagINCL_USE_FLEX_NUM_BITS_3 _optionalINCL_USE_FLEX_NUM_BITS_3 = new TagINCL_USE_FLEX_NUM_BITS_3();
                                _optionalINCL_USE_FLEX_NUM_BITS_3.Decode(frame, cursor, context);
                                this.OptionalINCL_USE_FLEX_NUM_BITS_3 = _optionalINCL_USE_FLEX_NUM_BITS_3;
                            }
                        }
                    }

                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagINCL_USE_FLEX_NUM_BITS_3
                    {
                        private byte pARTITION_TABLES_INFO_INCL;
                        private byte pARTITION_TABLES_IN_CL;
                        private byte nUM_PARTITION_TABLES;
                        private ReadOnlyCollection<PARTITION_TABLES_ARRAYElement> pARTITION_TABLES_ARRAY;
                        private byte uSE_OLD_PART_MAPPING;
                        private TagINCL_USE_OLD_PART_MAPPING optionalINCL_USE_OLD_PART_MAPPING;

                        /// <summary>
                        /// Gets the value PARTITION_TABLES_INFO_INCL as defined in the specification.
                        /// <para>
                        /// Flexible Number of Bits Partition Tables are not Included or Included in the General Attached Non-Negotiable Configuration
                        /// </para>
                        /// </summary>
                        public byte PARTITION_TABLES_INFO_INCL
                        {
                            get
                            {
                                return this.pARTITION_TABLES_INFO_INCL;
                            }

                            internal set
                            {
                                this.pARTITION_TABLES_INFO_INCL = value;
                            }
                        }

                        /// <summary>
                        /// Gets the value PARTITION_TABLES_IN_CL as defined in the specification.
                        /// <para>
                        /// Flexible Number of Bits Partition Tables are not present or descriptor record is present
                        /// </para>
                        /// </summary>
                        public byte PARTITION_TABLES_IN_CL
                        {
                            get
                            {
                                return this.pARTITION_TABLES_IN_CL;
                            }

                            internal set
                            {
                                this.pARTITION_TABLES_IN_CL = value;
                            }
                        }

                        /// <summary>
                        /// Gets the value NUM_PARTITION_TABLES as defined in the specification.
                        /// <para>
                        /// Number of Flexible Number of Bits Partition Tables
                        /// </para>
                        /// </summary>
                        public byte NUM_PARTITION_TABLES
                        {
                            get
                            {
                                return this.nUM_PARTITION_TABLES;
                            }

                            internal set
                            {
                                this.nUM_PARTITION_TABLES = value;
                            }
                        }

                        /// <summary>
                        /// Gets the array PARTITION_TABLES_ARRAY as defined in the specification.
                        /// </summary>
                        public ReadOnlyCollection<PARTITION_TABLES_ARRAYElement> PARTITION_TABLES_ARRAY
                        {
                            get
                            {
                                if (this.pARTITION_TABLES_ARRAY == null)
                                {
                                    this.pARTITION_TABLES_ARRAY = new ReadOnlyCollection<PARTITION_TABLES_ARRAYElement>(new List<PARTITION_TABLES_ARRAYElement>());
                                }

                                return this.pARTITION_TABLES_ARRAY;
                            }

                            internal set
                            {
                                this.pARTITION_TABLES_ARRAY = value;
                            }
                        }

                        /// <summary>
                        /// Gets the value USE_OLD_PART_MAPPING as defined in the specification.
                        /// </summary>
                        public byte USE_OLD_PART_MAPPING
                        {
                            get
                            {
                                return this.uSE_OLD_PART_MAPPING;
                            }

                            internal set
                            {
                                this.uSE_OLD_PART_MAPPING = value;
                            }
                        }

                        /// <summary>
                        /// Gets the optional tag INCL_USE_OLD_PART_MAPPING as defined in the specification.
                        /// </summary>
                        public TagINCL_USE_OLD_PART_MAPPING OptionalINCL_USE_OLD_PART_MAPPING
                        {
                            get
                            {
                                return this.optionalINCL_USE_OLD_PART_MAPPING;
                            }

                            internal set
                            {
                                this.optionalINCL_USE_OLD_PART_MAPPING = value;
                            }
                        }

                        /// <summary>
                        /// Decodes the specified frame and cursor into a tag instance.
                        /// </summary>
                        /// <param name="frame">A binary frame to decode.</param>
                        /// <param name="cursor">A cursor pointing to the next byte to decode in the binary frame.</param>
                        /// <param name="context">A decoder context that provides additional information required to decode the tag.</param>
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            this.PARTITION_TABLES_INFO_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                            this.PARTITION_TABLES_IN_CL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                            this.NUM_PARTITION_TABLES = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                            List<PARTITION_TABLES_ARRAYElement> items = new List<PARTITION_TABLES_ARRAYElement>((NUM_PARTITION_TABLES + 1 <= 5) ? NUM_PARTITION_TABLES + 1 : 5);
                            for (int i = 0; i < 5 && i < NUM_PARTITION_TABLES + 1; i++)
                            {
                                PARTITION_TABLES_ARRAYElement item = new PARTITION_TABLES_ARRAYElement();
                                item.Decode(frame, cursor, context);
                                items.Add(item);
                            }

                            this.PARTITION_TABLES_ARRAY = new ReadOnlyCollection<PARTITION_TABLES_ARRAYElement>(items);
                            this.USE_OLD_PART_MAPPING = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                            if (USE_OLD_PART_MAPPING == 0)
                            {
                                TagINCL_USE_OLD_PART_MAPPING _optionalINCL_USE_OLD_PART_MAPPING = new TagINCL_USE_OLD_PART_MAPPING();
                                _optionalINCL_USE_OLD_PART_MAPPING.Decode(frame, cursor, context);
                                this.OptionalINCL_USE_OLD_PART_MAPPING = _optionalINCL_USE_OLD_PART_MAPPING;
                            }
                        }

                        [Serializable]
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class PARTITION_TABLES_ARRAYElement
                        {
                            private byte pARTITION_TABLE_ID;
                            private byte nUM_ROWS;
                            private ReadOnlyCollection<ROWS_ARRAYElement> rOWS_ARRAY;

                            /// <summary>
                            /// Gets the value PARTITION_TABLE_ID as defined in the specification.
                            /// </summary>
                            public byte PARTITION_TABLE_ID
                            {
                                get
                                {
                                    return this.pARTITION_TABLE_ID;
                                }

                                internal set
                                {
                                    this.pARTITION_TABLE_ID = value;
                                }
                            }

                            /// <summary>
                            /// Gets the value NUM_ROWS as defined in the specification.
                            /// </summary>
                            public byte NUM_ROWS
                            {
                                get
                                {
                                    return this.nUM_ROWS;
                                }

                                internal set
                                {
                                    this.nUM_ROWS = value;
                                }
                            }

                            /// <summary>
                            /// Gets the array ROWS_ARRAY as defined in the specification.
                            /// </summary>
                            public ReadOnlyCollection<ROWS_ARRAYElement> ROWS_ARRAY
                            {
                                get
                                {
                                    if (this.rOWS_ARRAY == null)
                                    {
                                        this.rOWS_ARRAY = new ReadOnlyCollection<ROWS_ARRAYElement>(new List<ROWS_ARRAYElement>());
                                    }

                                    return this.rOWS_ARRAY;
                                }

                                internal set
                                {
                                    this.rOWS_ARRAY = value;
                                }
                            }

                            /// <summary>
                            /// Decodes the specified frame and cursor into a tag instance.
                            /// </summary>
                            /// <param name="frame">A binary frame to decode.</param>
                            /// <param name="cursor">A cursor pointing to the next byte to decode in the binary frame.</param>
                            /// <param name="context">A decoder context that provides additional information required to decode the tag.</param>
                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                                this.PARTITION_TABLE_ID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                                this.NUM_ROWS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                                int _initialCapacity = (NUM_ROWS + 1 <= 33) ? NUM_ROWS + 1 : 33;
                                List<ROWS_ARRAYElement> items = new List<ROWS_ARRAYElement>(_initialCapacity);
                                for (int i = 0; i < 33 && i < NUM_ROWS + 1; i++)
                                {
                                    ROWS_ARRAYElement item = new ROWS_ARRAYElement();
                                    item.Decode(frame, cursor, context);
                                    items.Add(item);
                                }

                                this.ROWS_ARRAY = new ReadOnlyCollection<ROWS_ARRAYElement>(items);
                            }

                            [Serializable]
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public class ROWS_ARRAYElement
                            {
                                private byte cATEGORY;
                                private byte mUX_HEADER_LEN;
                                private IeVariableBitField mUX_HEADER;
                                private byte nUM_PARTITIONS;
                                private ReadOnlyCollection<PARTITIONS_ARRAYElement> pARTITIONS_ARRAY;

                                /// <summary>
                                /// Gets the value CATEGORY as defined in the specification.
                                /// </summary>
                                public byte CATEGORY
                                {
                                    get
                                    {
                                        return this.cATEGORY;
                                    }

                                    internal set
                                    {
                                        this.cATEGORY = value;
                                    }
                                }

                                /// <summary>
                                /// Gets the value MUX_HEADER_LEN as defined in the specification.
                                /// </summary>
                                public byte MUX_HEADER_LEN
                                {
                                    get
                                    {
                                        return this.mUX_HEADER_LEN;
                                    }

                                    internal set
                                    {
                                        this.mUX_HEADER_LEN = value;
                                    }
                                }

                                /// <summary>
                                /// Gets the value MUX_HEADER as defined in the specification.
                                /// </summary>
                                public IeVariableBitField MUX_HEADER
                                {
                                    get
                                    {
                                        return this.mUX_HEADER;
                                    }

                                    internal set
                                    {
                                        this.mUX_HEADER = value;
                                    }
                                }

                                /// <summary>
                                /// Gets the value NUM_PARTITIONS as defined in the specification.
                                /// </summary>
                                public byte NUM_PARTITIONS
                                {
                                    get
                                    {
                                        return this.nUM_PARTITIONS;
                                    }

                                    internal set
                                    {
                                        this.nUM_PARTITIONS = value;
                                    }
                                }

                                /// <summary>
                                /// Gets the array PARTITIONS_ARRAY as defined in the specification.
                                /// </summary>
                                public ReadOnlyCollection<PARTITIONS_ARRAYElement> PARTITIONS_ARRAY
                                {
                                    get
                                    {
                                        if (this.pARTITIONS_ARRAY == null)
                                        {
                                            this.pARTITIONS_ARRAY = new ReadOnlyCollection<PARTITIONS_ARRAYElement>(new List<PARTITIONS_ARRAYElement>());
                                        }

                                        return this.pARTITIONS_ARRAY;
                                    }

                                    internal set
                                    {
                                        this.pARTITIONS_ARRAY = value;
                                    }
                                }

                                /// <summary>
                                /// Decodes the specified frame and cursor into a tag instance.
                                /// </summary>
                                /// <param name="frame">A binary frame to decode.</param>
                                /// <param name="cursor">A cursor pointing to the next byte to decode in the binary frame.</param>
                                /// <param name="context">A decoder context that provides additional information required to decode the tag.</param>
                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                {
                                    this.CATEGORY = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                                    this.MUX_HEADER_LEN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                                    IeVariableBitField _mUX_HEADER = new IeVariableBitField();
                                    _mUX_HEADER.Decode(frame, cursor, context, (uint)this.MUX_HEADER_LEN);
                                    this.MUX_HEADER = _mUX_HEADER;
                                    this.NUM_PARTITIONS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                                    List<PARTITIONS_ARRAYElement> items = new List<PARTITIONS_ARRAYElement>((NUM_PARTITIONS + 1 <= 9) ? NUM_PARTITIONS + 1 : 9);
                                    for (int i = 0; i < 9 && i < NUM_PARTITIONS + 1; i++)
                                    {
                                        PARTITIONS_ARRAYElement item = new PARTITIONS_ARRAYElement();
                                        item.Decode(frame, cursor, context);
                                        items.Add(item);
                                    }

                                    this.PARTITIONS_ARRAY = new ReadOnlyCollection<PARTITIONS_ARRAYElement>(items);
                                }

                                [Serializable]
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public class PARTITIONS_ARRAYElement
                                {
                                    private byte sR_ID;
                                    private ushort sRV_NUM_BITS;

                                    /// <summary>
                                    /// Gets the value SR_ID as defined in the specification.
                                    /// </summary>
                                    public byte SR_ID
                                    {
                                        get
                                        {
                                            return this.sR_ID;
                                        }

                                        internal set
                                        {
                                            this.sR_ID = value;
                                        }
                                    }

                                    /// <summary>
                                    /// Gets the value SRV_NUM_BITS as defined in the specification.
                                    /// </summary>
                                    public ushort SRV_NUM_BITS
                                    {
                                        get
                                        {
                                            return this.sRV_NUM_BITS;
                                        }

                                        internal set
                                        {
                                            this.sRV_NUM_BITS = value;
                                        }
                                    }

                                    /// <summary>
                                    /// Decodes the specified frame and cursor into a tag instance.
                                    /// </summary>
                                    /// <param name="frame">A binary frame to decode.</param>
                                    /// <param name="cursor">A cursor pointing to the next byte to decode in the binary frame.</param>
                                    /// <param name="context">A decoder context that provides additional information required to decode the tag.</param>
                                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                    {
                                        this.SR_ID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                                        this.SRV_NUM_BITS = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
                                    }
                                }
                            }
                        }

                        [Serializable]
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class TagINCL_USE_OLD_PART_MAPPING
                        {
                            private byte fFCH_PART_TAB_ID;
                            private byte rFCH_PART_TAB_ID;
                            private byte fDCCH_PART_TAB_ID;
                            private byte rDCCH_PART_TAB_ID;

                            /// <summary>
                            /// Gets the value FFCH_PART_TAB_ID as defined in the specification.
                            /// <para>
                            /// Forward Fundamental Channel LTU OR Partitioned Data to BIT Mapping Table ID
                            /// </para>
                            /// </summary>
                            public byte FFCH_PART_TAB_ID
                            {
                                get
                                {
                                    return this.fFCH_PART_TAB_ID;
                                }

                                internal set
                                {
                                    this.fFCH_PART_TAB_ID = value;
                                }
                            }

                            /// <summary>
                            /// Gets the value RFCH_PART_TAB_ID as defined in the specification.
                            /// <para>
                            /// Reverse Fundamental Channel LTU OR Partitioned Data to BIT Mapping Table ID
                            /// </para>
                            /// </summary>
                            public byte RFCH_PART_TAB_ID
                            {
                                get
                                {
                                    return this.rFCH_PART_TAB_ID;
                                }

                                internal set
                                {
                                    this.rFCH_PART_TAB_ID = value;
                                }
                            }

                            /// <summary>
                            /// Gets the value FDCCH_PART_TAB_ID as defined in the specification.
                            /// <para>
                            /// Forward Dedicated Control Channel LTU OR Partitioned Data to BIT Mapping Table ID
                            /// </para>
                            /// </summary>
                            public byte FDCCH_PART_TAB_ID
                            {
                                get
                                {
                                    return this.fDCCH_PART_TAB_ID;
                                }

                                internal set
                                {
                                    this.fDCCH_PART_TAB_ID = value;
                                }
                            }

                            /// <summary>
                            /// Gets the value RDCCH_PART_TAB_ID as defined in the specification.
                            /// <para>
                            /// Reverse Dedicated Control Channel LTU OR Partitioned Data to BIT Mapping Table ID
                            /// </para>
                            /// </summary>
                            public byte RDCCH_PART_TAB_ID
                            {
                                get
                                {
                                    return this.rDCCH_PART_TAB_ID;
                                }

                                internal set
                                {
                                    this.rDCCH_PART_TAB_ID = value;
                                }
                            }

                            /// <summary>
                            /// Decodes the specified frame and cursor into a tag instance.
                            /// </summary>
                            /// <param name="frame">A binary frame to decode.</param>
                            /// <param name="cursor">A cursor pointing to the next byte to decode in the binary frame.</param>
                            /// <param name="context">A decoder context that provides additional information required to decode the tag.</param>
                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                                this.FFCH_PART_TAB_ID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                                this.RFCH_PART_TAB_ID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                                this.FDCCH_PART_TAB_ID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                                this.RDCCH_PART_TAB_ID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                            }
                        }
                    }
                }
            }
        }
    }
}
