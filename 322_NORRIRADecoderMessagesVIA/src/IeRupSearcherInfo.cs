using System;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.VIA {
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRupSearcherInfo {
        private ushort pilotPn;             // Technically PN is 9 bits
        private ViaEtsPilotType pilotType;
        private int schWinCenter;           // S
        private int schWinSize;             // S
        private double pilotStrength;		// x / 2^3
        private short pilotPosition;        // Chips * 8
        private byte drcCover;              // 4 bits - MIMO...4 format 1, 3 format 2
       
        /// <summary> Indicates PN.</summary>
        public ushort PilotPn {
            internal set { this.pilotPn = value; }
            get { return this.pilotPn; }
            }

        /// <summary> Type of this pilot, indicating if this pilot is part of the current AST. Besides, if this pilot is part of the current AST, this indicates if its finger has been allocated and, if allocated, its finger state machine is in maintenance state.
        ///           </summary>
        public ViaEtsPilotType PilotType {
            internal set { this.pilotType = value; }
            get { return this.pilotType; }
            }

        /// <summary> Center of search window, offset from Sciciple second. Only applicable for cells with Sync Channel Supervision.
        ///           </summary>
        public int SchWinCenter {
            internal set { this.schWinCenter = value; }
            get { return this.schWinCenter; }
            }

        /// <summary> Total size of search window, offset from Sciciple second. Only applicable for cells with Sync Channel Supervision.
        ///           </summary>
        public int SchWinSize {
            internal set { this.schWinSize = value; }
            get { return this.schWinSize; }
            }

        /// <summary> Averaged Ec/Io of the pilot reported by the searcher computed at MAC layer.</summary>
        public double PilotStrength {
            internal set { this.pilotStrength = value; }
            get { return this.pilotStrength; }
            }

        /// <summary> Pilot position reported by the searcher relative to timing reference.</summary>
        public short PilotPosition {
            internal set { this.pilotPosition = value; }
            get { return this.pilotPosition; }
            }

        public byte DrcCover {
            internal set { this.drcCover = value; }
            get { return this.drcCover; }
            }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            this.PilotPn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            uint temporaryVar0 = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            this.PilotType = (ViaEtsPilotType) temporaryVar0;
            this.SchWinCenter = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            this.SchWinSize = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);

            Func<short, double> d = x => x / Math.Pow(2, 3);
            PilotStrength = d((DataBitConverter.ToInt16LittleEndian(frame.Data, cursor)));
            PilotPosition = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            this.DrcCover = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }
    }
