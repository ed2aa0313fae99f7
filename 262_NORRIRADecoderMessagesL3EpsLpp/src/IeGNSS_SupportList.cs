using System;
using System.CodeDom.Compiler;
using System.Text;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.Runtime;
using Com = global::NORRIRA.Decoder.Messages.SharedUtility;
using DataModel = global::NORRIRA.DataModel;
using AsnTypes = global::NORRIRA.Decoder.Messages.SharedUtility;
using Message = global::NORRIRA.Decoder.Messages.SharedUtility;
using Log = global::NORRIRA.Decoder.Messages.SharedUtility;
using NorriraCommon = global::NORRIRA.Decoder.Messages.SharedUtility;
using Principal = global::System.Threading;
using Security = global::System.Security.Principal;
using global::NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3EpsLpp {
    /// <summary>
    /// Identifies an IE named "GNSS-SupportList".
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGNSS_SupportList {
        private System.Collections.ObjectModel.ReadOnlyCollection<global::NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_SupportElement> m__sequence_1;

        public System.Collections.ObjectModel.ReadOnlyCollection<global::NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_SupportElement> _sequence_1 {
            get {
                if ((m__sequence_1 == null)) {
                    m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<global::NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_SupportElement>(new System.Collections.Generic.List<global::NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_SupportElement>());
                }

                return m__sequence_1;
            }

            internal set {
                m__sequence_1 = value;
            }
        }

        private byte m__sequence_1_size;

        public byte _sequence_1_size {
            get {
                return m__sequence_1_size;
            }

            internal set {
                m__sequence_1_size = value;
            }
        }

        /// <summary>
        /// Decoding function for the type
        /// </summary>
        public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context) {
            _sequence_1_size = ((byte)(((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)) + 1)));
            if ((_sequence_1_size > 16)) {
                int VAR_numDesiredComponents = 16;
                List<global::NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_SupportElement> VAR_columnLocalicsComponent = new List<global::NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_SupportElement>(VAR_numDesiredComponents);
                for (int i = 0; ((i < 16) && (i < _sequence_1_size)); i = (i + 1)) {
                    global::NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_SupportElement local_component = new global::NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_SupportElement();
                    local_component.Decode(frame, cursor, context);
                    VAR_columnLocalicsComponent.Add(local_component);
                }
                this._sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<global::NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_SupportElement>(VAR_columnLocalicsComponent);
            }
            else {
                int VAR_numDesiredComponents = _sequence_1_size;
                List<global::NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_SupportElement> VAR_columnLocalicsComponent = new List<global::NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_SupportElement>(VAR_numDesiredComponents);
                for (int i = 0; ((i < 16) && (i < _sequence_1_size)); i = (i + 1)) {
                    global::NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_SupportElement local_component = new global::NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_SupportElement();
                    local_component.Decode(frame, cursor, context);
                    VAR_columnLocalicsComponent.Add(local_component);
                }
                this._sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<global::NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_SupportElement>(VAR_columnLocalicsComponent);
            }
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        public IeGNSS_SupportList() {
        }
    }
}
