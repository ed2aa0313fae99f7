using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// ML1 Neighbor Measurements
    /// </summary>
    /// <remarks>
    ///  <para>Message identifier:0xB180</para>
    ///  <para>Source message:From UE to network</para>
    ///  <para>Target layer:MAC</para>
    ///  <para>Description:This is a Qualcomm LTE defined message.
    /// This provides the neighbor and serving cell measurements sampled in the L1 on Idle mode.</para>
    /// </remarks>
    [MessageAttribute(MessageIdentity.QualcommLteMl1NeighborMeasurement)]
    [ParentMessageAttribute(0xB180, typeof(QualcommLteLogrecordMessage))]
    [DisplayName("ML1 Neighbor Measurements")]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommLteMl1NeighborMeasurement : QualcommLteLogrecordMessage
    {
        #region TagVersion4 definition

        /// <summary>
        /// Version 4 tag defintion
        /// </summary>
        /// <remarks>
        /// Field, Version 4 tag
        /// </remarks>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVersion4
        {
            public TagVersion4() { }

            #region Public properties

            public byte _3GppStandardsVersion
            {
                get
                {
                    return this.m_3GppStandardsVersion;
                }
                internal set
                {
                    this.m_3GppStandardsVersion = value;
                }
            }
            public ushort Earfcn
            {
                get
                {
                    return this.m_Earfcn;
                }
                internal set
                {
                    this.m_Earfcn = value;
                }
            }
            public byte Q_RxlevMin
            {
                get
                {
                    return this.m_Q_RxlevMin;
                }
                internal set
                {
                    this.m_Q_RxlevMin = value;
                }
            }
            public byte NumberOfMeasuredNeighborCells
            {
                get
                {
                    return this.m_NumberOfMeasuredNeighborCells;
                }
                internal set
                {
                    this.m_NumberOfMeasuredNeighborCells = value;
                }
            }
            public ReadOnlyCollection<IeMeasuredMl1NeighborCellsItem> OptionalMeasuredNeighborCells
            {
                get
                {
                    return this.m_OptionalMeasuredNeighborCells;
                }
                internal set
                {
                    this.m_OptionalMeasuredNeighborCells = value;
                }
            }
            #endregion

            #region Public Methods

            /// <summary>
            /// Decodes the tag message.
            /// </summary>
            /// <param name="frame">The current frame to decode from.</param>
            /// <param name="cursor">The cursor to use while reading.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version)
            {
                this._3GppStandardsVersion = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                cursor.Move(16);
                this.Earfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                UInt32 bits = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                byte[] data = new byte[2];
                Cursor rc = new ReverseCursor(16, true);
                data[0] = (byte)((bits >> 8) & 0xFF);
                data[1] = (byte)(bits & 0xFF);
                this.Q_RxlevMin = (byte)(DataBitConverter.ToUInt32BigEndian(data, rc, 6));
                this.NumberOfMeasuredNeighborCells = (byte)(DataBitConverter.ToUInt32BigEndian(data, rc, 5));
                rc.Move(5);
                if (this.NumberOfMeasuredNeighborCells > 0)
                {
                    int count = NumberOfMeasuredNeighborCells > 32 ? 32 : NumberOfMeasuredNeighborCells;
                    List<IeMeasuredMl1NeighborCellsItem> cells = new List<IeMeasuredMl1NeighborCellsItem>(count);
                    for (int i = 0; i < 32 && i < NumberOfMeasuredNeighborCells; i++)
                    {
                        IeMeasuredMl1NeighborCellsItem cell = new IeMeasuredMl1NeighborCellsItem();
                        cell.Decode(frame, cursor, context, Version, this._3GppStandardsVersion);
                        cells.Add(cell);
                    }
                    this.OptionalMeasuredNeighborCells = new ReadOnlyCollection<IeMeasuredMl1NeighborCellsItem>(cells);
                }
            }
            #endregion

            #region Private fields

            private byte m_3GppStandardsVersion;

            private ushort m_Earfcn;

            private byte m_Q_RxlevMin;

            private byte m_NumberOfMeasuredNeighborCells;

            private ReadOnlyCollection<IeMeasuredMl1NeighborCellsItem> m_OptionalMeasuredNeighborCells;

            #endregion Private fields
        }
        #endregion TagVersion4 definition

        #region TagVersion5 definition

        /// <summary>
        /// Version 5 tag defintion
        /// </summary>
        /// <remarks>
        /// Field, Version 5 tag
        /// </remarks>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVersion5
        {
            #region Public Methods

            /// <summary>
            /// Decodes the tag message.
            /// </summary>
            /// <param name="frame">The current frame to decode from.</param>
            /// <param name="cursor">The cursor to use while reading.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version)
            {
                this._3GppStandardsVersion = DataBitConverter.ToByteBigEndian(frame.Data, cursor); //bits 7-0
                cursor.Move(16);
                this.Earfcn = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); //bits 31-0
                UInt32 bits = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                byte[] data = new byte[4];
                Cursor rc = new ReverseCursor(32, true);
                data[0] = (byte)((bits >> 24) & 0xFF);
                data[1] = (byte)((bits >> 16) & 0xFF);
                data[2] = (byte)((bits >> 8) & 0xFF);
                data[3] = (byte)(bits & 0xFF);
                
                this.Q_RxlevMin = (byte)(DataBitConverter.ToUInt32BigEndian(data, rc, 6));
                this.NumberOfMeasuredNeighborCells = (byte)(DataBitConverter.ToUInt32BigEndian(data, rc, 5));

                rc.Move(21);

                if (this.NumberOfMeasuredNeighborCells > 0)
                {
                    int count = NumberOfMeasuredNeighborCells > 32 ? 32 : NumberOfMeasuredNeighborCells;
                    List<IeMeasuredMl1NeighborCellsItem> cells = new List<IeMeasuredMl1NeighborCellsItem>(count);
                    for (int i = 0; i < 32 && i < NumberOfMeasuredNeighborCells; i++)
                    {
                        IeMeasuredMl1NeighborCellsItem cell = new IeMeasuredMl1NeighborCellsItem();
                        cell.Decode(frame, cursor, context, Version, this._3GppStandardsVersion); 
                        cells.Add(cell);
                    }
                    this.OptionalMeasuredNeighborCells = new ReadOnlyCollection<IeMeasuredMl1NeighborCellsItem>(cells);
                }
            }
            #endregion

            #region Public properties

            public byte _3GppStandardsVersion
            {
                get
                {
                    return this.m_3GppStandardsVersion;
                }
                internal set
                {
                    this.m_3GppStandardsVersion = value;
                }
            }
            public UInt32 Earfcn
            {
                get
                {
                    return this.m_Earfcn;
                }
                internal set
                {
                    this.m_Earfcn = value;
                }
            }
            public byte Q_RxlevMin
            {
                get
                {
                    return this.m_Q_RxlevMin;
                }
                internal set
                {
                    this.m_Q_RxlevMin = value;
                }
            }
            public byte NumberOfMeasuredNeighborCells
            {
                get
                {
                    return this.m_NumberOfMeasuredNeighborCells;
                }
                internal set
                {
                    this.m_NumberOfMeasuredNeighborCells = value;
                }
            }
            public ReadOnlyCollection<IeMeasuredMl1NeighborCellsItem> OptionalMeasuredNeighborCells
            {
                get
                {
                    return this.m_OptionalMeasuredNeighborCells;
                }
                internal set
                {
                    this.m_OptionalMeasuredNeighborCells = value;
                }
            }
            #endregion

            #region Private fields

            private byte m_3GppStandardsVersion;

            private UInt32 m_Earfcn;

            private byte m_Q_RxlevMin;

            private byte m_NumberOfMeasuredNeighborCells;

            private ReadOnlyCollection<IeMeasuredMl1NeighborCellsItem> m_OptionalMeasuredNeighborCells;
            #endregion Private fields

        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Identifies the version of the message.
        /// </summary>
        /// <param name="manager">The hierarchy manager.</param>
        /// <param name="cursor">The cursor to use while reading.</param>
        /// <param name="data">The data frame containing the message information.</param>
        /// <param name="context">The current context.</param>
        /// <returns>
        /// The message.
        /// </returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            
            return InternalCreateMessage(manager, data, typeof(QualcommLteMl1NeighborMeasurement));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommLteMl1NeighborMeasurement(identity, data);
        }


        protected QualcommLteMl1NeighborMeasurement(MessageIdentity identity, Frame data)
            : base(identity, data)
        { }


        #endregion

        #region Respective properties

        public byte Version
        {
            get
            {
                return this.m_Version;
            }
            internal set
            {
                this.m_Version = value;
            }
        }
        public TagVersion4 OptionalVersion4
        {
            get
            {
                return this.m_OptionalVersion4;
            }
            internal set
            {
                this.m_OptionalVersion4 = value;
            }
        }
        public TagVersion5 OptionalVersion5
        {
            get
            {
                return this.m_OptionalVersion5;
            }
            internal set
            {
                this.m_OptionalVersion5 = value;
            }
        }
        #endregion

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            this.Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            
            if ((this.Version < 1) || (this.Version > 5)){ //message format may be incorrect
                context.AddRangeFaultWarning(MessageRes.BadFormatMessage, this.Version, this.GetType().Name, cursor.BitPosition - 8,cursor.BitPosition - 1);
                return; 
            }

            if (this.Version == 4)
            {
                TagVersion4 optionalVersion4 = new TagVersion4();
                optionalVersion4.Decode(frame, cursor, context,Version);
                this.OptionalVersion4 = optionalVersion4;
            }
            else if (this.Version == 5)
            {
                TagVersion5 optionalVersion5 = new TagVersion5();
                optionalVersion5.Decode(frame, cursor, context, this.Version);

                 this.OptionalVersion5 = optionalVersion5;
            }
        }

        #region Private fields

        private byte m_Version;

        private TagVersion4 m_OptionalVersion4;

        private TagVersion5 m_OptionalVersion5;

        #endregion Private fields
    }
}
