/*
 * Decodes an uplink DCCH proximity indication as a subclass of the uplink DCCH message base, after
 * the base part has been read from the same frame and cursor. The body is two nested choices. A
 * 1-bit index picks either the c1 branch or the future critical extension branch, and inside c1 a
 * 2-bit index picks the r9 information elements or one of three spare branches. Only the property
 * of the selected branch is set and the others stay null, so readers check the stored index or
 * test for null to find which branch was decoded. The spare and future-extension types read
 * nothing, so choosing one of them consumes only the index bits.
 */
using System;

namespace NORRIRA.Decoder.Messages.L3Eps
{

    [System.Serializable()]
    [System.ComponentModel.DisplayNameAttribute("Proximity Indication (UL-DCCH)")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.EpsProximityIndication)]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(12, typeof(EpsRrcDcchUplinkMessage))]
    public class EpsProximityIndication : EpsRrcDcchUplinkMessage
    {

        /// <summary>
        /// Index of the outer choice, read as a single bit, so it is 0 for c1 or 1 for future
        /// critical extensions.
        /// </summary>
        private global::System.Byte _choice2;

        /// <summary>
        /// Set only when the outer index is 0; null otherwise.
        /// </summary>
        private global::NORRIRA.Decoder.Messages.L3Eps.EpsProximityIndication.Tagc1 _optionalc1;

        /// <summary>
        /// Set only when the outer index is 1; it carries no decoded content.
        /// </summary>
        private global::NORRIRA.Decoder.Messages.L3Eps.EpsProximityIndication.TagcriticalExtensionsFuture _optionalcriticalExtensionsFuture;

        // Factory (internal use)
        protected static new global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            // Identification passes only the manager, the frame and this type onward; cursor and
            // context are not consulted.
            return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(EpsProximityIndication));
        }

        // Factory (internal use)
        protected static new global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            // Builds the instance without decoding anything, so every branch property stays null
            // until DecodeMessage runs.
            return new EpsProximityIndication(identity, data);
        }

        // Constructor (internal use)
        protected EpsProximityIndication(global::NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        /// <summary>
        /// Public name of the outer choice index; readers switch on it to learn which of the two
        /// branch properties is non-null.
        /// </summary>
        public global::System.Byte _choice_2
        {
            get { return _choice2; }
            internal set { _choice2 = value; }
        }

        public global::NORRIRA.Decoder.Messages.L3Eps.EpsProximityIndication.Tagc1 Optionalc1
        {
            get { return _optionalc1; }
            internal set { _optionalc1 = value; }
        }

        public global::NORRIRA.Decoder.Messages.L3Eps.EpsProximityIndication.TagcriticalExtensionsFuture OptionalcriticalExtensionsFuture
        {
            get { return _optionalcriticalExtensionsFuture; }
            internal set { _optionalcriticalExtensionsFuture = value; }
        }

        protected override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Decode Base class
            base.DecodeMessage(frame, cursor, context);

            // Decode _choice_2
            _choice_2 = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            // The index is read with width 1, so it is 0 or 1 and maps onto the two cases; for
            // example, a leading bit of 1 selects the future extension branch and leaves
            // Optionalc1 null.
            switch (_choice_2)
            {
                case 0:
                    // Tagc1 reads its own 2-bit index from the cursor, continuing right after the
                    // outer bit.
                    global::NORRIRA.Decoder.Messages.L3Eps.EpsProximityIndication.Tagc1 l_optionalc1 = new Tagc1();
                    l_optionalc1.Decode(frame, cursor, context);
                    Optionalc1 = l_optionalc1;
                    break;
                case 1:
                    // The future branch decodes nothing, so the cursor stays right after the index
                    // bit.
                    global::NORRIRA.Decoder.Messages.L3Eps.EpsProximityIndication.TagcriticalExtensionsFuture l_optionalcriticalExtensionsFuture = new TagcriticalExtensionsFuture();
                    l_optionalcriticalExtensionsFuture.Decode(frame, cursor, context);
                    OptionalcriticalExtensionsFuture = l_optionalcriticalExtensionsFuture;
                    break;
            }
        }

        /// <summary>
        /// Inner choice of the c1 branch; it owns its own index and four alternative properties,
        /// and at most one of those properties is set per decode.
        /// </summary>
        [System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagc1
        {

            /// <summary>
            /// Index of the inner choice, read as 2 bits, giving 0 to 3 to match the four cases in
            /// Decode.
            /// </summary>
            private global::System.Byte _choice4;

            /// <summary>
            /// Holds the r9 information elements when the inner index is 0, the only inner branch
            /// that reads further data.
            /// </summary>
            private global::NORRIRA.Decoder.Messages.L3Eps.IeProximityIndication_r9_IEs _optionalproximityIndication_r9;

            private global::NORRIRA.Decoder.Messages.L3Eps.EpsProximityIndication.Tagc1.Tagspare3 _optionalspare3;

            private global::NORRIRA.Decoder.Messages.L3Eps.EpsProximityIndication.Tagc1.Tagspare2 _optionalspare2;

            private global::NORRIRA.Decoder.Messages.L3Eps.EpsProximityIndication.Tagc1.Tagspare1 _optionalspare1;

            public global::System.Byte _choice_4
            {
                get { return _choice4; }
                internal set { _choice4 = value; }
            }

            public global::NORRIRA.Decoder.Messages.L3Eps.IeProximityIndication_r9_IEs OptionalproximityIndication_r9
            {
                get { return _optionalproximityIndication_r9; }
                internal set { _optionalproximityIndication_r9 = value; }
            }

            public global::NORRIRA.Decoder.Messages.L3Eps.EpsProximityIndication.Tagc1.Tagspare3 Optionalspare3
            {
                get { return _optionalspare3; }
                internal set { _optionalspare3 = value; }
            }

            public global::NORRIRA.Decoder.Messages.L3Eps.EpsProximityIndication.Tagc1.Tagspare2 Optionalspare2
            {
                get { return _optionalspare2; }
                internal set { _optionalspare2 = value; }
            }

            public global::NORRIRA.Decoder.Messages.L3Eps.EpsProximityIndication.Tagc1.Tagspare1 Optionalspare1
            {
                get { return _optionalspare1; }
                internal set { _optionalspare1 = value; }
            }

            /// <summary>
            /// Reads the index and then hands off to the selected branch, which continues from the
            /// same cursor, so whatever follows starts right after the chosen branch.
            /// </summary>
            public void Decode(global::NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
            {
                // Decode _choice_4
                _choice_4 = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                // Worked case: bits 10 give 2 and select the spare2 branch, while bits 00 give 0
                // and decode the r9 elements.
                switch (_choice_4)
                {
                    case 0:
                        global::NORRIRA.Decoder.Messages.L3Eps.IeProximityIndication_r9_IEs l_optionalproximityIndication_r9 = new global::NORRIRA.Decoder.Messages.L3Eps.IeProximityIndication_r9_IEs();
                        l_optionalproximityIndication_r9.Decode(frame, cursor, context);
                        OptionalproximityIndication_r9 = l_optionalproximityIndication_r9;
                        break;
                    case 1:
                        global::NORRIRA.Decoder.Messages.L3Eps.EpsProximityIndication.Tagc1.Tagspare3 l_optionalspare3 = new Tagspare3();
                        l_optionalspare3.Decode(frame, cursor, context);
                        Optionalspare3 = l_optionalspare3;
                        break;
                    case 2:
                        global::NORRIRA.Decoder.Messages.L3Eps.EpsProximityIndication.Tagc1.Tagspare2 l_optionalspare2 = new Tagspare2();
                        l_optionalspare2.Decode(frame, cursor, context);
                        Optionalspare2 = l_optionalspare2;
                        break;
                    case 3:
                        global::NORRIRA.Decoder.Messages.L3Eps.EpsProximityIndication.Tagc1.Tagspare1 l_optionalspare1 = new Tagspare1();
                        l_optionalspare1.Decode(frame, cursor, context);
                        Optionalspare1 = l_optionalspare1;
                        break;
                }
            }

            /// <summary>
            /// These are placeholder branches: their Decode methods read nothing, so picking any
            /// spare only records which index was sent.
            /// </summary>
            [System.Serializable()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class Tagspare3
            {

                /// <summary>
                /// Consumes no bits, leaving the cursor where the inner index ended.
                /// </summary>
                public void Decode(global::NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
                {
                }

            }

            [System.Serializable()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class Tagspare2
            {

                public void Decode(global::NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
                {
                }

            }

            [System.Serializable()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class Tagspare1
            {

                public void Decode(global::NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
                {
                }

            }
        }
        
        /// <summary>
        /// Outer branch for future critical extensions; when it is chosen, nothing beyond the index
        /// bit is read for this message.
        /// </summary>
        [System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagcriticalExtensionsFuture
        {

            public void Decode(global::NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
            {
            }

        }
    }
}
