/*
 * Decodes a cell reselection monitoring record that sits under PelrebexDtmDmFrame and is selected
 * by the id pair in its ParentMessage attribute. IdentifyMessage only asks the framework for an
 * instance, and CreateMessage and the protected constructor build it. DecodeMessage then fills the
 * properties after base.DecodeMessage has run. The payload is read in a fixed order from one
 * shared cursor: a big-endian 32-bit value, one serving-cell IeT_MON_CELL_INFO, then exactly six
 * neighbour IeT_MON_CELL_INFO records. Setters are internal, so outside code can only read the
 * decoded values.
 */
using System;
using System.Collections.ObjectModel;
namespace NORRIRA.Decoder.Messages.Pelrebex
{
    //-------------------------------------------------------------
    #region PelrebexGrrMonCellResel
    [global::System.ComponentModel.DisplayName("Grr Mon Cell Reselection")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.Message((global::NORRIRA.IdentityRepository.MessageIdentity)39457)]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(new ushort[] { 0x00F3, 0x0001 }, typeof(PelrebexDtmDmFrame))]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::System.Serializable]
    public class PelrebexGrrMonCellResel : PelrebexDtmDmFrame
    {
        #region PelrebexGrrMonCellResel Message Constructor
        // Nothing is read from the cursor or the frame here. The parent id pair has already chosen
        // this type, so the framework only creates the instance.
        protected static new global::NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(PelrebexGrrMonCellResel));
        }
        // Builds a fresh instance that has not been decoded; its properties keep their defaults
        // until DecodeMessage fills them.
        protected static new global::NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new PelrebexGrrMonCellResel(identity, data);
        }
        protected PelrebexGrrMonCellResel(NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }
        #endregion // PelrebexGrrMonCellResel Constructor
        #region PelrebexGrrMonCellResel Data Fields

        // Read big-endian, unlike the little-endian reads in the other messages here, so the byte
        // order matters: bytes 00 00 00 01 give 1, while 01 00 00 00 give 16777216.
        private uint m_applyGrpsReselAlgo;
        public uint applyGrpsReselAlgo
        {
            get
            {
                return m_applyGrpsReselAlgo;
            }
            internal set
            {
                m_applyGrpsReselAlgo = value;
                return;
            }

        }

        private IeT_MON_CELL_INFO m_servingInfo;
        public IeT_MON_CELL_INFO servingInfo
        {
            get
            {
                return m_servingInfo;
            }
            internal set
            {
                m_servingInfo = value;
                return;
            }

        }

        // Holds the six neighbour records once decoded. Before decoding, or after being set to
        // null, the getter creates and keeps an empty read-only list, so callers never receive
        // null.
        private ReadOnlyCollection<IeT_MON_CELL_INFO> m_neighborCells;
        public ReadOnlyCollection<IeT_MON_CELL_INFO> neighborCells
        {
            get
            {
                if (this.m_neighborCells == null)
                {
                    m_neighborCells = new ReadOnlyCollection<IeT_MON_CELL_INFO>(new System.Collections.Generic.List<IeT_MON_CELL_INFO>());
                }
                return m_neighborCells;
            }
            internal set
            {
                this.m_neighborCells = value;
            }

        }
        #endregion // PelrebexGrrMonCellResel Data Fields
        #region PelrebexGrrMonCellResel Decode
        // Fields must be read strictly in wire order because every read advances the shared
        // cursor; reordering them would shift every later field.
        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            {
                {
                    // uint32 - Bits: 32, Bit Position: 160
                    this.applyGrpsReselAlgo = global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
                }
                {
                    // Var_MonInfo - Bits: 2316, Bit Position: 192
                    {
                        {
                            // IeT_MON_CELL_INFO - Bits: 228, Bit Position: 192
                            var val = new IeT_MON_CELL_INFO();
                            // The serving record is 228 bits wide by the field comment, so it ends
                            // at bit 420 (192 + 228), which is where the neighbour array starts.
                            val.Decode(frame, cursor, context);
                            this.servingInfo = val;
                        }
                        {
                            // IeT_MON_CELL_INFO * 6 - Bits: 1368, Bit Position: 420
                            var list = new System.Collections.Generic.List<IeT_MON_CELL_INFO>(6);
                            {
                                // The count of six is fixed and is not read from the frame; at 228
                                // bits each the array covers 6 × 228 = 1368 bits, from bit 420 to
                                // bit 1788.
                                for (int i0 = 0; i0 < 6; i0++)
                                {
                                    {
                                        {
                                            // IeT_MON_CELL_INFO - Bits: 228, Bit Position: 420
                                            var val = new IeT_MON_CELL_INFO();
                                            // Each record continues from wherever the previous
                                            // Decode left the cursor; the bit position in the
                                            // comment above is only where the first record starts.
                                            val.Decode(frame, cursor, context);
                                            list.Add(val);
                                        }
                                    }
                                }
                            }
                            // The list is wrapped only after all six reads finish, so if a Decode
                            // throws, neighborCells is not replaced, although servingInfo is
                            // already set.
                            this.neighborCells = new ReadOnlyCollection<IeT_MON_CELL_INFO>(list);
                        }
                    }
                }
            }

        }
        #endregion // PelrebexGrrMonCellResel Decode
    }
    #endregion
    //-------------------------------------------------------------
}
