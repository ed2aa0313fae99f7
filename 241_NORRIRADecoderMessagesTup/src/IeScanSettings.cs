using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Tup
{
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeScanSettings
    {
        //--- property fields -------------------
        private byte m_iei;

        public byte IEI
        {
            get
            {
                return m_iei;
            }
            internal set
            {
                m_iei = value;
            }
        }

        //--- property fields -------------------
        private TagSR m_optionalSR;

        public TagSR OptionalSR
        {
            get
            {
                return m_optionalSR;
            }
            internal set
            {
                m_optionalSR = value;
            }
        }

        //--- property fields -------------------
        private TagSM m_optionalSM;

        public TagSM OptionalSM
        {
            get
            {
                return m_optionalSM;
            }
            internal set
            {
                m_optionalSM = value;
            }
        }

        //--- property fields -------------------
        private TagBRIVOBEX m_optionalBRIVOBEX;

        public TagBRIVOBEX OptionalBRIVOBEX
        {
            get
            {
                return m_optionalBRIVOBEX;
            }
            internal set
            {
                m_optionalBRIVOBEX = value;
            }
        }

        //--- property fields -------------------
        private TagSCR m_optionalSCR;

        public TagSCR OptionalSCR
        {
            get
            {
                return m_optionalSCR;
            }
            internal set
            {
                m_optionalSCR = value;
            }
        }

        //--- property fields -------------------
        private TagSSSF m_optionalSSSF;

        public TagSSSF OptionalSSSF
        {
            get
            {
                return m_optionalSSSF;
            }
            internal set
            {
                m_optionalSSSF = value;
            }
        }

        //--- property fields -------------------
        private TagST m_optionalST;

        public TagST OptionalST
        {
            get
            {
                return m_optionalST;
            }
            internal set
            {
                m_optionalST = value;
            }
        }

        //--- property fields -------------------
        private TagSSP m_optionalSSP;

        public TagSSP OptionalSSP
        {
            get
            {
                return m_optionalSSP;
            }
            internal set
            {
                m_optionalSSP = value;
            }
        }

        //--- property fields -------------------
        private TagSS m_optionalSS;

        public TagSS OptionalSS
        {
            get
            {
                return m_optionalSS;
            }
            internal set
            {
                m_optionalSS = value;
            }
        }

        //--- property fields -------------------
        private TagUNKNOWN m_optionalUNKNOWN;

        public TagUNKNOWN OptionalUNKNOWN
        {
            get
            {
                return m_optionalUNKNOWN;
            }
            internal set
            {
                m_optionalUNKNOWN = value;
            }
        }

        //--- decode ---------------------------

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #region variable decl
            #endregion

            #region variable init

            this.IEI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            switch (this.IEI)
            {
                case 0:
                    {
                        TagSR __tmpObj0 = new TagSR();
                        __tmpObj0.Decode(frame, cursor, context);
                        this.OptionalSR = __tmpObj0;
                        break;
                    }
                case 1:
                    {
                        TagSM __tmpObj1 = new TagSM();
                        __tmpObj1.Decode(frame, cursor, context);
                        this.OptionalSM = __tmpObj1;
                        break;
                    }
                case 2:
                    {
                        TagBRIVOBEX __tmpObj2 = new TagBRIVOBEX();
                        __tmpObj2.Decode(frame, cursor, context);
                        this.OptionalBRIVOBEX = __tmpObj2;
                        break;
                    }
                case 3:
                    {
                        TagSCR __tmpObj3 = new TagSCR();
                        __tmpObj3.Decode(frame, cursor, context);
                        this.OptionalSCR = __tmpObj3;
                        break;
                    }
                case 4:
                    {
                        TagSSSF __tmpObj4 = new TagSSSF();
                        __tmpObj4.Decode(frame, cursor, context);
                        this.OptionalSSSF = __tmpObj4;
                        break;
                    }
                case 5:
                    {
                        TagST __tmpObj5 = new TagST();
                        __tmpObj5.Decode(frame, cursor, context);
                        this.OptionalST = __tmpObj5;
                        break;
                    }
                case 6:
                    {
                        TagSSP __tmpObj6 = new TagSSP();
                        __tmpObj6.Decode(frame, cursor, context);
                        this.OptionalSSP = __tmpObj6;
                        break;
                    }
                case 7:
                    {
                        TagSS __tmpObj7 = new TagSS();
                        __tmpObj7.Decode(frame, cursor, context);
                        this.OptionalSS = __tmpObj7;
                        break;
                    }
                default:
                    {
                        TagUNKNOWN __tmpObj8 = new TagUNKNOWN();
                        __tmpObj8.Decode(frame, cursor, context);
                        this.OptionalUNKNOWN = __tmpObj8;
                        break;
                    }
            }
            #endregion

        }

        [Serializable()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagSR
        {
            //--- property fields -------------------
            private IeScanReset m_scanReset;

            public IeScanReset ScanReset
            {
                get
                {
                    return m_scanReset;
                }
                internal set
                {
                    m_scanReset = value;
                }
            }

            //--- decode ---------------------------

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #region variable decl
                #endregion

                #region variable init

                IeScanReset __tmpObj9 = new IeScanReset();
                __tmpObj9.Decode(frame, cursor, context);
                this.ScanReset = __tmpObj9;
                #endregion

            }

        } // class SR


        [Serializable()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagSM
        {
            //--- property fields -------------------
            private IeScanMode m_scanMode;

            public IeScanMode ScanMode
            {
                get
                {
                    return m_scanMode;
                }
                internal set
                {
                    m_scanMode = value;
                }
            }

            //--- decode ---------------------------

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #region variable decl
                #endregion

                #region variable init

                IeScanMode __tmpObj10 = new IeScanMode();
                __tmpObj10.Decode(frame, cursor, context);
                this.ScanMode = __tmpObj10;
                #endregion

            }

        } // class SM


        [Serializable()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagBRIVOBEX
        {
            //--- property fields -------------------
            private IeScanChannelList m_scanChannelList;

            public IeScanChannelList ScanChannelList
            {
                get
                {
                    return m_scanChannelList;
                }
                internal set
                {
                    m_scanChannelList = value;
                }
            }

            //--- decode ---------------------------

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #region variable decl
                #endregion

                #region variable init

                IeScanChannelList __tmpObj11 = new IeScanChannelList();
                __tmpObj11.Decode(frame, cursor, context);
                this.ScanChannelList = __tmpObj11;
                #endregion

            }

        } // class BRIVOBEX


        [Serializable()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagSCR
        {
            //--- property fields -------------------
            private IeScanChannelRange m_scanChannelRange;

            public IeScanChannelRange ScanChannelRange
            {
                get
                {
                    return m_scanChannelRange;
                }
                internal set
                {
                    m_scanChannelRange = value;
                }
            }

            //--- decode ---------------------------

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #region variable decl
                #endregion

                #region variable init

                IeScanChannelRange __tmpObj12 = new IeScanChannelRange();
                __tmpObj12.Decode(frame, cursor, context);
                this.ScanChannelRange = __tmpObj12;
                #endregion

            }

        } // class SCR


        [Serializable()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagSSSF
        {
            //--- property fields -------------------
            private IeScanSignalStrengthFilter m_scanSignalStrengthFilter;

            public IeScanSignalStrengthFilter ScanSignalStrengthFilter
            {
                get
                {
                    return m_scanSignalStrengthFilter;
                }
                internal set
                {
                    m_scanSignalStrengthFilter = value;
                }
            }

            //--- decode ---------------------------

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #region variable decl
                #endregion

                #region variable init

                IeScanSignalStrengthFilter __tmpObj13 = new IeScanSignalStrengthFilter();
                __tmpObj13.Decode(frame, cursor, context);
                this.ScanSignalStrengthFilter = __tmpObj13;
                #endregion

            }

        } // class SSSF


        [Serializable()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagST
        {
            //--- property fields -------------------
            private IeScanStartTime m_scanStartTime;

            public IeScanStartTime ScanStartTime
            {
                get
                {
                    return m_scanStartTime;
                }
                internal set
                {
                    m_scanStartTime = value;
                }
            }

            //--- decode ---------------------------

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #region variable decl
                #endregion

                #region variable init

                IeScanStartTime __tmpObj14 = new IeScanStartTime();
                __tmpObj14.Decode(frame, cursor, context);
                this.ScanStartTime = __tmpObj14;
                #endregion

            }

        } // class ST


        [Serializable()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagSSP
        {
            //--- property fields -------------------
            private byte m_length;

            public byte Length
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

            //--- property fields -------------------
            private byte m_systemNo;

            public byte SystemNo
            {
                get
                {
                    return m_systemNo;
                }
                internal set
                {
                    m_systemNo = value;
                }
            }

            //--- property fields -------------------
            private byte m_systemSpecificIEI;

            public byte SystemSpecificIEI
            {
                get
                {
                    return m_systemSpecificIEI;
                }
                internal set
                {
                    m_systemSpecificIEI = value;
                }
            }

            //--- property fields -------------------
            private IeScanParameter_SystemSpecific m_systemSpecific;

            public IeScanParameter_SystemSpecific SystemSpecific
            {
                get
                {
                    return m_systemSpecific;
                }
                internal set
                {
                    m_systemSpecific = value;
                }
            }

            //--- decode ---------------------------

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #region variable decl
                #endregion

                #region variable init

                this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                cursor.PushBitLimit((Length * 8));
                try
                {
                    this.SystemNo = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    this.SystemSpecificIEI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    IeScanParameter_SystemSpecific __tmpObj15 = new IeScanParameter_SystemSpecific();
                    __tmpObj15.Decode(frame, cursor, context, Length, SystemNo, SystemSpecificIEI);
                    this.SystemSpecific = __tmpObj15;
                }
                finally
                {
                    cursor.PopBitLimit();
                }
                #endregion

            }

        } // class SSP


        [Serializable()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagSS
        {
            //--- property fields -------------------
            private IeScanSettingsCurrent m_scanSettings;

            public IeScanSettingsCurrent ScanSettings
            {
                get
                {
                    return m_scanSettings;
                }
                internal set
                {
                    m_scanSettings = value;
                }
            }

            //--- decode ---------------------------

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #region variable decl
                #endregion

                #region variable init

                IeScanSettingsCurrent __tmpObj16 = new IeScanSettingsCurrent();
                __tmpObj16.Decode(frame, cursor, context);
                this.ScanSettings = __tmpObj16;
                #endregion

            }

        } // class SS


        [Serializable()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagUNKNOWN
        {
            //--- property fields -------------------
            private ReadOnlyCollection<byte> m_unhandled;
            private byte m_length;

            public byte Length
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

            public ReadOnlyCollection<byte> Unhandled
            {
                get
                {
                    if (m_unhandled == null)
                    {
                        m_unhandled = new ReadOnlyCollection<byte>(new List<byte>());
                    }
                    return m_unhandled;
                }
                internal set
                {
                    m_unhandled = value;
                }
            }

            //--- decode ---------------------------

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #region variable decl
                #endregion

                #region variable init

                this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                List<byte> __tmpList;
                if (this.Length < 256)
                {
                    __tmpList = new List<byte>(this.Length);
                }
                else
                {
                    __tmpList = new List<byte>(256);
                }
                for (int __cnt = 0; __cnt < Length; ++__cnt)
                {
                    if (__cnt >= 256)
                    {
                        break;
                    }
                    __tmpList.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                Unhandled = new ReadOnlyCollection<byte>(__tmpList);
                #endregion

            }

        } // class UNKNOWN

    } // class IeScanSettings
} // namespace
