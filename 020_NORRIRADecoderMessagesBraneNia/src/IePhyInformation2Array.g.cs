using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    ///  
    /// </summary>
    [GeneratedCode("EMPSL","2.0 (C#.NET)"), Serializable]
    public class IePhyInformation2ArrayItem
    {
        byte m_servingGrant;
        byte m_erntiDetected;
        byte m_absoluteGrant;
        byte m_agScopePaf;
        byte m_servingErgch;
        byte m_noOfNonServingErgch;
        ReadOnlyCollection<byte> m_optionalNonServingErgchList;
        byte m_ehichInformationValid;
        byte m_noOfEhichCells;
        ReadOnlyCollection<byte> m_ehichList;

        /// <summary>
        ///  
        /// </summary>
        public byte ServingGrant
        {
            get
            {
                return m_servingGrant;
            }
            internal set
            {
                m_servingGrant = value;
            }
        }

        /// <summary>
        ///  
        /// </summary>
        public byte ErntiDetected
        {
            get
            {
                return m_erntiDetected;
            }
            internal set
            {
                m_erntiDetected = value;
            }
        }

        /// <summary>
        ///  
        /// </summary>
        public byte AbsoluteGrant
        {
            get
            {
                return m_absoluteGrant;
            }
            internal set
            {
                m_absoluteGrant = value;
            }
        }

        /// <summary>
        ///  
        /// </summary>
        public byte AgScopePaf
        {
            get
            {
                return m_agScopePaf;
            }
            internal set
            {
                m_agScopePaf = value;
            }
        }

        /// <summary>
        ///  
        /// </summary>
        public byte ServingErgch
        {
            get
            {
                return m_servingErgch;
            }
            internal set
            {
                m_servingErgch = value;
            }
        }

        /// <summary>
        ///  
        /// </summary>
        public byte NoOfNonServingErgch
        {
            get
            {
                return m_noOfNonServingErgch;
            }
            internal set
            {
                m_noOfNonServingErgch = value;
            }
        }
        
        /// <summary>
        ///  
        /// </summary>
        public ReadOnlyCollection<byte> OptionalNonServingErgchList
        {
            get
            {
                return m_optionalNonServingErgchList;
            }
            internal set
            {
                m_optionalNonServingErgchList = value;
            }
        }

        /// <summary>
        ///  
        /// </summary>
        public byte EhichInformationValid
        {
            get
            {
                return m_ehichInformationValid;
            }
            internal set
            {
                m_ehichInformationValid = value;
            }
        }
        
        /// <summary>
        ///  
        /// </summary>
        public byte NoOfEhichCells
        {
            get
            {
                return m_noOfEhichCells;
            }
            internal set
            {
                m_noOfEhichCells = value;
            }
        }

        /// <summary>
        ///  
        /// </summary>
        public ReadOnlyCollection<byte> EhichList
        {
            get
            {
                if (m_ehichList == null)
                {
                    m_ehichList = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m_ehichList;
            }
            internal set
            {
                m_ehichList = value;
            }
        }

        /// <summary>
        ///  
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // =================
            // Field Declaration
            // =================
            int i;

            // =============
            // Decode Fields
            // =============

            // --------------
            // Decode field [ServingGrant]
            // --------------
            ServingGrant = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            // --------------
            // Decode field [ErntiDetected]
            // --------------
            ErntiDetected = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

            // --------------
            // Decode field [AbsoluteGrant]
            // --------------
            AbsoluteGrant = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);

            // --------------
            // Decode field [AgScopePaf]
            // --------------
            AgScopePaf = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            // --------------
            // Decode field [ServingErgch]
            // --------------
            ServingErgch = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

            // --------------
            // Decode field [NoOfNonServingErgch]
            // --------------
            NoOfNonServingErgch = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            if (NoOfNonServingErgch > 3)
            {
                context.AddRangeFaultWarning(@"Invalid value for ""NoOfNonServingErgch"" ", NoOfNonServingErgch, @""".", cursor.BitPosition - 2, cursor.BitPosition - 1);
            }
            
            // --------------
            // Decode field [OptionalNonServingErgchList] (0)
            // --------------
            cursor.PushBitLimit(3);
            try
            {
                if (NoOfNonServingErgch > 0)
                {
                    List<byte> tempOptionalNonServingErgchList = new List<byte>(NoOfNonServingErgch > 3 ? 3 : (int)NoOfNonServingErgch);
                    for (i = 0; i < 3 && i < NoOfNonServingErgch; i++)
                    {
                        tempOptionalNonServingErgchList.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                    }
                    OptionalNonServingErgchList = new ReadOnlyCollection<byte>(tempOptionalNonServingErgchList);
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
            
            // --------------
            // Decode field [EhichInformationValid]
            // --------------
            cursor.Move(1);
            EhichInformationValid = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            
            // --------------
            // Decode field [NoOfEhichCells] (0)
            // --------------
            NoOfEhichCells = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            if (NoOfEhichCells > 4)
            {
                context.AddRangeFaultWarning(@"Invalid value for ""NoOfEhichCells"" ", NoOfEhichCells, @""".", cursor.BitPosition - 3, cursor.BitPosition - 1);
            }

            // --------------
            // Decode field [EhichList] (0)
            // --------------
            cursor.PushBitLimit(4);
            try
            {
                List<byte> tempEhichList = new List<byte>(NoOfEhichCells > 4 ? 4 : (int)NoOfEhichCells);
                for (i = 0; i < 4 && i < NoOfEhichCells; i++)
                {
                    tempEhichList.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                EhichList = new ReadOnlyCollection<byte>(tempEhichList);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }

    /// <summary>
    ///  
    /// </summary>
    [GeneratedCode("EMPSL","2.0 (C#.NET)"), Serializable]
    public class IeTvpWcdmaSignalStrength
    {
        sbyte m_value;

        /// <summary>
        ///  
        /// </summary>
        public sbyte Value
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

        /// <summary>
        ///  
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // =============
            // Decode Fields
            // =============

            // --------------
            // Decode field [Value]
            // --------------
            Value = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
        }
    }

    /// <summary>
    ///  
    /// </summary>
    [GeneratedCode("EMPSL","2.0 (C#.NET)"), Serializable]
    public class IeTvpEulPowerParametersVersion2ArrayItem
    {
        byte m_transmissionType;
        TagData m_optionalData;

        /// <summary>
        ///  
        /// </summary>
        public byte TransmissionType
        {
            get
            {
                return m_transmissionType;
            }
            internal set
            {
                m_transmissionType = value;
            }
        }

        /// <summary>
        ///  
        /// </summary>
        public TagData OptionalData
        {
            get
            {
                return m_optionalData;
            }
            internal set
            {
                m_optionalData = value;
            }
        }

        /// <summary>
        ///  
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // =============
            // Decode Fields
            // =============

            // --------------
            // Decode field [TransmissionType]
            // --------------
            TransmissionType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            
            // --------------
            // Decode field [OptionalData]
            // --------------

            // Check if conditional expression results in True (or equivalent)
            if (TransmissionType != 2)
            {
                TagData tempOptionalData = new TagData();
                tempOptionalData.Decode(frame, cursor, context);
                OptionalData = tempOptionalData;
            }
        }

        /// <summary>
        ///  
        /// </summary>
        [GeneratedCode("EMPSL","2.0 (C#.NET)"), Serializable]
        public class TagData
        {
            sbyte m_dpcchPower_dBm;
            sbyte m_maxPower_dBm;
            byte m_powerRatioBetaD;
            byte m_powerRatioBetaEC;
            byte m_powerRatioBetaHS;
            byte m_noOfSf4EquivalentCodes;
            byte m_powerRatioBetaED;
            byte m_powerRatioBetaHSmax;
            byte m_servingGrantCalculated;
            byte m_servingGrantUsed;
            byte m_powerOffset;

            /// <summary>
            ///  
            /// </summary>
            public sbyte DpcchPower_dBm
            {
                get
                {
                    return m_dpcchPower_dBm;
                }
                internal set
                {
                    m_dpcchPower_dBm = value;
                }
            }

            /// <summary>
            ///  
            /// </summary>
            public sbyte MaxPower_dBm
            {
                get
                {
                    return m_maxPower_dBm;
                }
                internal set
                {
                    m_maxPower_dBm = value;
                }
            }

            /// <summary>
            ///  
            /// </summary>
            public byte PowerRatioBetaD
            {
                get
                {
                    return m_powerRatioBetaD;
                }
                internal set
                {
                    m_powerRatioBetaD = value;
                }
            }

            /// <summary>
            ///  
            /// </summary>
            public byte PowerRatioBetaEC
            {
                get
                {
                    return m_powerRatioBetaEC;
                }
                internal set
                {
                    m_powerRatioBetaEC = value;
                }
            }

            /// <summary>
            ///  
            /// </summary>
            public byte PowerRatioBetaHS
            {
                get
                {
                    return m_powerRatioBetaHS;
                }
                internal set
                {
                    m_powerRatioBetaHS = value;
                }
            }

            /// <summary>
            ///  
            /// </summary>
            public byte NoOfSf4EquivalentCodes
            {
                get
                {
                    return m_noOfSf4EquivalentCodes;
                }
                internal set
                {
                    m_noOfSf4EquivalentCodes = value;
                }
            }

            /// <summary>
            ///  
            /// </summary>
            public byte PowerRatioBetaED
            {
                get
                {
                    return m_powerRatioBetaED;
                }
                internal set
                {
                    m_powerRatioBetaED = value;
                }
            }

            /// <summary>
            ///  
            /// </summary>
            public byte PowerRatioBetaHSmax
            {
                get
                {
                    return m_powerRatioBetaHSmax;
                }
                internal set
                {
                    m_powerRatioBetaHSmax = value;
                }
            }

            /// <summary>
            ///  
            /// </summary>
            public byte ServingGrantCalculated
            {
                get
                {
                    return m_servingGrantCalculated;
                }
                internal set
                {
                    m_servingGrantCalculated = value;
                }
            }

            /// <summary>
            ///  
            /// </summary>
            public byte ServingGrantUsed
            {
                get
                {
                    return m_servingGrantUsed;
                }
                internal set
                {
                    m_servingGrantUsed = value;
                }
            }

            /// <summary>
            ///  
            /// </summary>
            public byte PowerOffset
            {
                get
                {
                    return m_powerOffset;
                }
                internal set
                {
                    m_powerOffset = value;
                }
            }

            /// <summary>
            ///  
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // =============
                // Decode Fields
                // =============

                // --------------
                // Decode field [DpcchPower_dBm]
                // --------------
                DpcchPower_dBm = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
                if (DpcchPower_dBm < -50 || DpcchPower_dBm > 33)
                {
                    context.AddRangeFaultWarning(@"Value ", DpcchPower_dBm, @" is out of range [-50, 33].", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }

                // --------------
                // Decode field [MaxPower_dBm]
                // --------------
                MaxPower_dBm = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
                if (MaxPower_dBm < -50 || MaxPower_dBm > 33)
                {
                    context.AddRangeFaultWarning(@"Value ", MaxPower_dBm, @" is out of range [-50, 33].", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }

                // --------------
                // Decode field [PowerRatioBetaD]
                // --------------
                PowerRatioBetaD = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                // --------------
                // Decode field [PowerRatioBetaEC]
                // --------------
                PowerRatioBetaEC = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                // --------------
                // Decode field [PowerRatioBetaHS]
                // --------------
                PowerRatioBetaHS = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                // --------------
                // Decode field [NoOfSf4EquivalentCodes]
                // --------------
                NoOfSf4EquivalentCodes = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                // --------------
                // Decode field [PowerRatioBetaED]
                // --------------
                PowerRatioBetaED = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                // --------------
                // Decode field [PowerRatioBetaHSmax]
                // --------------
                PowerRatioBetaHSmax = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                // --------------
                // Decode field [ServingGrantCalculated]
                // --------------
                ServingGrantCalculated = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                
                // --------------
                // Decode field [ServingGrantUsed]
                // --------------
                ServingGrantUsed = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                
                // --------------
                // Decode field [PowerOffset]
                // --------------
                PowerOffset = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }
    }

    /// <summary>
    ///  
    /// </summary>
    [GeneratedCode("EMPSL","2.0 (C#.NET)"), Serializable]
    public class IeTvpWcdmaCellIdentity
    {
        byte m_spare;
        uint m_cellId;

        /// <summary>
        ///  
        /// </summary>
        public byte spare
        {
            get
            {
                return m_spare;
            }
            internal set
            {
                m_spare = value;
            }
        }

        /// <summary>
        ///  
        /// </summary>
        public uint CellId
        {
            get
            {
                return m_cellId;
            }
            internal set
            {
                m_cellId = value;
            }
        }

        /// <summary>
        ///  
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // =============
            // Decode Fields
            // =============

            // --------------
            // Decode field [spare]
            // --------------
            spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

            // --------------
            // Decode field [CellId]
            // --------------
            CellId = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 28);
        }
    }
}
