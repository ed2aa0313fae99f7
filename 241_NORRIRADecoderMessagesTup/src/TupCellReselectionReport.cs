// Message has been generated from EMPSL source version 2.0 (C#.NET)

using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Tup {

    /// <summary />
    [System.Serializable]
    [Message((MessageIdentity)0x8036L)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessagePath("Debug;Sony Ericsson;TUP")]
    [ParentMessage(310, typeof (TupMessage))]
    [DisplayName("Cell Reselection Report (Old)")]
    public partial class TupCellReselectionReport : TupMessage {
        protected TupCellReselectionReport(MessageIdentity identity, Frame data) : base(identity, data) { }

        #region Fields

        private IeTupCellReselectionParameter m_servingCellC1;

        private IeTupCellReselectionParameter m_servingCellC2;

        private TagNEIGHBOURS m_optionalNEIGHBOURS;

        #endregion

        #region Properties

        /// <summary>
        /// <p>Specifies whether this is an internal message.</p>
        /// <p>Read-only.</p>
        /// </summary>
        public override System.Boolean Internal {
            get {
                return true;
            }
        }

        #endregion

        #region Construction functions

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        protected static Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof (TupCellReselectionReport));
        }

        protected static Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) {
            return new TupCellReselectionReport(identity, data);
        }

        #endregion

        #region Parameter properties

        /// <summary />
        /// <remarks><p>This element is <b>mandatory</b> to have in a TUP command and must be supplied in a valid instance.</p></remarks>
        public IeTupCellReselectionParameter servingCellC1 {
            get {
                return m_servingCellC1;
            }
            internal set {
                m_servingCellC1 = value;
            }
        }

        /// <summary />
        /// <remarks><p>This element is <b>mandatory</b> to have in a TUP command and must be supplied in a valid instance.</p></remarks>
        public IeTupCellReselectionParameter servingCellC2 {
            get {
                return m_servingCellC2;
            }
            internal set {
                m_servingCellC2 = value;
            }
        }

        /// <summary />
        /// <remarks><p>This element is <b>optional</b> to have in a TUP command and does not need to be supplied for a valid instance.</p></remarks>
        public TupCellReselectionReport.TagNEIGHBOURS OptionalNEIGHBOURS {
            get {
                return m_optionalNEIGHBOURS;
            }
            internal set {
                m_optionalNEIGHBOURS = value;
            }
        }

        #endregion

        /// <summary>
        /// <p>This function overrides the DecodeMessage function in Message.</p>
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            IeTupCellReselectionParameter newservingCellC1 = new IeTupCellReselectionParameter();
            newservingCellC1.Decode(frame, cursor, context);
            servingCellC1 = newservingCellC1;
            IeTupCellReselectionParameter newservingCellC2 = new IeTupCellReselectionParameter();
            newservingCellC2.Decode(frame, cursor, context);
            servingCellC2 = newservingCellC2;
            TupCellReselectionReport.TagNEIGHBOURS newOptionalNEIGHBOURS;
            if (cursor.BitsLeft > 0) {
                newOptionalNEIGHBOURS = new TupCellReselectionReport.TagNEIGHBOURS();
                newOptionalNEIGHBOURS.Decode(frame, cursor, context);
                OptionalNEIGHBOURS = newOptionalNEIGHBOURS;
            }
        }

        #region Subclasses

        /// <summary />
        [System.Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagNEIGHBOURS {

            private ReadOnlyCollection<NeighboursElement> m_neighbours;

            public ReadOnlyCollection<NeighboursElement> Neighbours {
                get {
                    if (m_neighbours == null) {
                        m_neighbours = new ReadOnlyCollection<NeighboursElement>(new List<NeighboursElement>());
                    }
                    return m_neighbours;
                }
                internal set {
                    m_neighbours = value;
                }
            }

            public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context) {
                IList<NeighboursElement> newNeighbours = new List<NeighboursElement>(32);
                for (int i = 0; ((i < 32) && (cursor.BitsLeft > 0)); i++) {
                    NeighboursElement item = new NeighboursElement();
                    item.Decode(frame, cursor, context);
                    newNeighbours.Add(item);
                }
                Neighbours = new ReadOnlyCollection<NeighboursElement>(newNeighbours);
            }

            /// <summary />
            [System.Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class NeighboursElement {

                #region Fields

                private IeTupCellReselectionParameter m_neighbourCellC1;

                private IeTupCellReselectionParameter m_neighbourCellC2;

                #endregion

                #region Properties

                /// <summary />
                public IeTupCellReselectionParameter neighbourCellC1 {
                    get {
                        return m_neighbourCellC1;
                    }
                    internal set {
                        m_neighbourCellC1 = value;
                    }
                }

                /// <summary />
                public IeTupCellReselectionParameter neighbourCellC2 {
                    get {
                        return m_neighbourCellC2;
                    }
                    internal set {
                        m_neighbourCellC2 = value;
                    }
                }

                #endregion

                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context) {
                    IeTupCellReselectionParameter newneighbourCellC1 = new IeTupCellReselectionParameter();
                    newneighbourCellC1.Decode(frame, cursor, context);
                    neighbourCellC1 = newneighbourCellC1;
                    IeTupCellReselectionParameter newneighbourCellC2 = new IeTupCellReselectionParameter();
                    newneighbourCellC2.Decode(frame, cursor, context);
                    neighbourCellC2 = newneighbourCellC2;
                }
            }
        }

        #endregion
    }
}
