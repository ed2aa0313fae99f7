using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Collections.ObjectModel;
using System.Collections.Generic;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using ID = NORRIRA.IdentityRepository.MessageIdentity;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute((ID)39434)]
    [DisplayName("Cell Reselection Evaluation")]
    [ParentMessageAttribute(new ushort[] { 200, 1 }, typeof(PelrebexDtmDmFrame))]
    public class PelrebexCellReselectionEval
        : PelrebexDtmDmFrame
    {
        [DebuggerHidden()]
        protected new static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PelrebexCellReselectionEval));
        }

        [DebuggerHidden()]
        protected new static NORRIRA.DataModel.Message CreateMessage(ID identity, Frame data)
        {
            return new PelrebexCellReselectionEval(identity, data);
        }
        [DebuggerHidden()]
        protected PelrebexCellReselectionEval(ID identity, Frame data)
            : base(identity, data)
        {
            return;
        }

        private Iescell m_scell;

        public Iescell scell
        {
            [DebuggerHidden()]
            get
            {
                return m_scell;
            }
            [DebuggerHidden()]
            internal set
            {
                m_scell = value;
            }
        }

        private uint m_active_intra;

        public uint active_intra
        {
            [DebuggerHidden()]
            get
            {
                return m_active_intra;
            }
            [DebuggerHidden()]
            internal set
            {
                m_active_intra = value;
            }
        }

        private uint m_active_inter;

        public uint active_inter
        {
            [DebuggerHidden()]
            get
            {
                return m_active_inter;
            }
            [DebuggerHidden()]
            internal set
            {
                m_active_inter = value;
            }
        }

        private uint m_active_gsm;

        public uint active_gsm
        {
            [DebuggerHidden()]
            get
            {
                return m_active_gsm;
            }
            [DebuggerHidden()]
            internal set
            {
                m_active_gsm = value;
            }
        }

        private SDL_Boolean_8 m_ncells_intra_valid;

        public SDL_Boolean_8 ncells_intra_valid
        {
            [DebuggerHidden()]
            get
            {
                return m_ncells_intra_valid;
            }
            [DebuggerHidden()]
            internal set
            {
                m_ncells_intra_valid = value;
            }
        }

        private ReadOnlyCollection<Iencell_intra> m_ncells_intra;

        public ReadOnlyCollection<Iencell_intra> ncells_intra
        {
            [DebuggerHidden()]
            get
            {
                return m_ncells_intra ?? (m_ncells_intra = new ReadOnlyCollection<Iencell_intra>((IList<Iencell_intra>)new List<Iencell_intra>()));
            }
            [DebuggerHidden()]
            internal set
            {
                m_ncells_intra = value;
            }
        }

        private SDL_Boolean_8 m_ncells_inter_valid;

        public SDL_Boolean_8 ncells_inter_valid
        {
            [DebuggerHidden()]
            get
            {
                return m_ncells_inter_valid;
            }
            [DebuggerHidden()]
            internal set
            {
                m_ncells_inter_valid = value;
            }
        }

        private ReadOnlyCollection<Iencell_inter> m_ncells_inter;

        public ReadOnlyCollection<Iencell_inter> ncells_inter
        {
            [DebuggerHidden()]
            get
            {
                return m_ncells_inter ?? (m_ncells_inter = new ReadOnlyCollection<Iencell_inter>((IList<Iencell_inter>)new List<Iencell_inter>()));
            }
            [DebuggerHidden()]
            internal set
            {
                m_ncells_inter = value;
            }
        }

        private SDL_Boolean_8 m_ncells_gsm_valid;

        public SDL_Boolean_8 ncells_gsm_valid
        {
            [DebuggerHidden()]
            get
            {
                return m_ncells_gsm_valid;
            }
            [DebuggerHidden()]
            internal set
            {
                m_ncells_gsm_valid = value;
            }
        }

        private ReadOnlyCollection<Iencell_gsm> m_ncells_gsm;

        public ReadOnlyCollection<Iencell_gsm> ncells_gsm
        {
            [DebuggerHidden()]
            get
            {
                return m_ncells_gsm ?? (m_ncells_gsm = new ReadOnlyCollection<Iencell_gsm>((IList<Iencell_gsm>)new List<Iencell_gsm>()));
            }
            [DebuggerHidden()]
            internal set
            {
                m_ncells_gsm = value;
            }
        }

        private SDL_Boolean_8 m_resel_triggered;

        public SDL_Boolean_8 resel_triggered
        {
            [DebuggerHidden()]
            get
            {
                return m_resel_triggered;
            }
            [DebuggerHidden()]
            internal set
            {
                m_resel_triggered = value;
            }
        }

        private SDL_Boolean_8 m_high_mobility;

        public SDL_Boolean_8 high_mobility
        {
            [DebuggerHidden()]
            get
            {
                return m_high_mobility;
            }
            [DebuggerHidden()]
            internal set
            {
                m_high_mobility = value;
            }
        }

        [DebuggerStepThrough()]
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            {
                Iescell servingCell = new Iescell();
                servingCell.Decode(frame, cursor, context);
                this.scell = servingCell;
                cursor.Move(16);
                this.active_intra = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.active_inter = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.active_gsm = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                int intraValid = ((int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8));
                this.ncells_intra_valid = ((SDL_Boolean_8)intraValid);
                cursor.Move(8);
                {
                    int intraIndex = 0;
                    List<Iencell_intra> intraCells = new List<Iencell_intra>(32);
                    while (intraIndex < 32)
                    {
                        Iencell_intra intraCell = new Iencell_intra();
                        intraCell.Decode(frame, cursor, context);
                        intraCells.Add(intraCell);
                        intraIndex++;
                    }
                    this.ncells_intra = new ReadOnlyCollection<Iencell_intra>(intraCells);
                }
                int interValid = ((int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8));
                this.ncells_inter_valid = ((SDL_Boolean_8)interValid);
                cursor.Move(8);
                {
                    List<Iencell_inter> interCells = new List<Iencell_inter>(32);
                    int interIndex = 0;
                    while (interIndex < 32)
                    {
                        Iencell_inter interCell = new Iencell_inter();
                        interCell.Decode(frame, cursor, context);
                        interCells.Add(interCell);
                        interIndex++;
                    }
                    this.ncells_inter = new ReadOnlyCollection<Iencell_inter>(interCells);
                }
                int gsmValid = ((int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8));
                this.ncells_gsm_valid = ((SDL_Boolean_8)gsmValid);
                cursor.Move(8);
                {
                    List<Iencell_gsm> gsmCells = new List<Iencell_gsm>(6);
                    int gsmIndex = 0;
                    while (gsmIndex < 6)
                    {
                        Iencell_gsm gsmCell = new Iencell_gsm();
                        gsmCell.Decode(frame, cursor, context);
                        gsmCells.Add(gsmCell);
                        gsmIndex++;
                    }
                    this.ncells_gsm = new ReadOnlyCollection<Iencell_gsm>(gsmCells);
                }
                int reselTriggered = ((int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8));
                this.resel_triggered = ((SDL_Boolean_8)reselTriggered);
                int highMobility = ((int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8));
                this.high_mobility = ((SDL_Boolean_8)highMobility);
                cursor.PushBitLimit(96);
                try
                {
                }
                finally
                {
                    cursor.PopBitLimit();
                }
            }
        }
    }
}
