/*
 * Decodes a GU radio parameter report into receive levels, receive quality values, a cell count, a
 * fixed array of six receive levels, radio link timeout counters and bit error values. After the
 * base class consumes its header, DecodeMessage reads sixteen 16-bit little-endian fields in a row
 * from the same cursor, 32 bytes in all, in the order the properties are assigned. The level
 * fields are read signed and the rest unsigned, so the converter chosen for each field decides
 * whether negative values survive. RxLevArray is exposed as a read-only collection whose getter
 * never returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

//<gennum>64525</gennum>
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.HiSilicon

{
    /// <exclude/>
	[Serializable]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(22340866, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconReportedDataMessage))]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute("Mode Reports;HiSilicon;GU Status;Generic GU Messages")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)(64525))]
    [global::System.ComponentModel.DisplayName("Radio Parameter Data")]
	public class HiSiliconGuRadioParameterInd : HiSiliconReportedDataMessage
	{
        /// <summary>
        /// Hides the base class's static hook with new. It hands this concrete type to
        /// InternalCreateMessage, so identification yields this message class.
        /// </summary>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuRadioParameterInd));
		}

        /// <summary>
        /// This factory sits alongside IdentifyMessage. It calls the protected constructor, which
        /// only code in this class hierarchy can reach.
        /// </summary>
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuRadioParameterInd(identity, data);
        }
 		
        /// <summary>
        /// Constructor of this class
        /// </summary>
        protected HiSiliconGuRadioParameterInd(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
		}
        /// <summary>
        /// Backing field for RxLevFull. It is signed because DecodeMessage fills it with the signed
        /// 16-bit converter.
        /// </summary>
        private short bbj;

        /// <summary>
        /// Lte the Rx Level Value from DCI Channel
        /// </summary>
        /// <exclude/>
        public short RxLevFull
        {
            get
            {
                return this.bbj;
            }
            internal set
            {
                 this.bbj = (short)value;
            }
        }

        private short bbk;

        /// <summary>
        /// Lte the Rx Level Value from Data Channel
        /// </summary>
        /// <exclude/>
        public short RxLevSub
        {
            get
            {
                return this.bbk;
            }
            internal set
            {
                 this.bbk = (short)value;
            }
        }

        private short bbl;

        /// <summary>
        /// Lte the Rx Level Value from Idle Channel (The serving cell)
        /// </summary>
        /// <exclude/>
        public short RxLevIdle
        {
            get
            {
                return this.bbl;
            }
            internal set
            {
                 this.bbl = (short)value;
            }
        }

        /// <summary>
        /// Backing field for RxQualFull. It is unsigned, so a raw value of all ones reads as 65535
        /// rather than -1.
        /// </summary>
        private ushort bbm;

        /// <summary>
        /// Lte the Rx Qual value from DCI Channel
        /// </summary>
        /// <exclude/>
        public ushort RxQualFull
        {
            get
            {
                return this.bbm;
            }
            internal set
            {
                 this.bbm = (ushort)value;
            }
        }

        private ushort bbn;

        /// <summary>
        /// Lte the Rx Qual value from Data Channel
        /// </summary>
        /// <exclude/>
        public ushort RxQualSub
        {
            get
            {
                return this.bbn;
            }
            internal set
            {
                 this.bbn = (ushort)value;
            }
        }

        /// <summary>
        /// Backing field for CellNum. DecodeMessage stores it but does not use it to size
        /// RxLevArray.
        /// </summary>
        private ushort bbo;

        /// <summary>
        /// Lte the Number of Rxlev
        /// </summary>
        /// <exclude/>
        public ushort CellNum
        {
            get
            {
                return this.bbo;
            }
            internal set
            {
                 this.bbo = (ushort)value;
            }
        }

        /// <summary>
        /// Starts as null. The getter replaces null with an empty collection on first read, so
        /// callers do not need a null check.
        /// </summary>
        private global::System.Collections.ObjectModel.ReadOnlyCollection<short> m_rxLevArray = null;

        /// <summary>
        /// Lte the CellNum Rxlev values
        /// </summary>
        public ReadOnlyCollection<short> RxLevArray
        {
            get
            {
                // Covers reads made before DecodeMessage has run, or after the setter was given
                // null. An empty collection is created once, cached and returned.
                if (this.m_rxLevArray == null)
                {
                    this.m_rxLevArray = new ReadOnlyCollection<short>(new short[0]);
                }
                return this.m_rxLevArray;
            }
            internal set
            {
                 this.m_rxLevArray = value;
            }
        }

        private ushort bbp;

        /// <summary>
        /// Radio Link Timeout Actual
        /// </summary>
        /// <exclude/>
        public ushort RadioLinkTimeoutActual
        {
            get
            {
                return this.bbp;
            }
            internal set
            {
                 this.bbp = (ushort)value;
            }
        }

        private ushort bbq;

        /// <summary>
        /// Radio Link Timeout Max
        /// </summary>
        /// <exclude/>
        public ushort RadioLinkTimeoutMax
        {
            get
            {
                return this.bbq;
            }
            internal set
            {
                 this.bbq = (ushort)value;
            }
        }

        private ushort bbr;

        /// <summary>
        /// Lte the BER value from DCI Channel
        /// </summary>
        /// <exclude/>
        public ushort BerFull
        {
            get
            {
                return this.bbr;
            }
            internal set
            {
                 this.bbr = (ushort)value;
            }
        }

        private ushort bbs;

        /// <summary>
        /// Lte the BER value from Data Channel
        /// </summary>
        /// <exclude/>
        public ushort BerSub
        {
            get
            {
                return this.bbs;
            }
            internal set
            {
                 this.bbs = (ushort)value;
            }
        }
 
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // The three level fields are read signed, so the bytes B0 FF decode to -80 rather than
            // 65456. These reads follow the wire order, which must not change.
            RxLevFull = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            RxLevSub = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            RxLevIdle = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            RxQualFull = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            RxQualSub = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            CellNum = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // The array length is fixed at six whatever CellNum holds. A report with CellNum 2
            // still consumes six 16-bit values (12 bytes) and yields six entries, which keeps the
            // offsets of the later fields constant.
            List<short> tempList23 = new List<short>(6);
            for (int x23 = 0; x23 < 6; ++x23)
            {
                tempList23.Add(NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));
            }
            // Wrapping the list means callers cannot change the decoded values through RxLevArray.
            // The list itself is not kept in any other field.
            RxLevArray = new ReadOnlyCollection<short>(tempList23);
            // The last four fields follow the array directly. If the base header ends at byte
            // offset h, RadioLinkTimeoutActual starts at h + 24 and BerSub ends at h + 32.
            RadioLinkTimeoutActual = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            RadioLinkTimeoutMax = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            BerFull = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            BerSub = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
	}
}
