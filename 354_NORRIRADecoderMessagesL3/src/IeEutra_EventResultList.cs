namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;


    /// <summary>
    /// ** IE Type: SEQUENCE
    ///  ** IE
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1400:AccessModifierMustBeDeclared", Justification = "Auto generated type members are implicitly public")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1650:ElementDocumentationMustBeSpelledCorrectly", Justification="Generated from spreadsheet")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification="IE's may contain multiple classes")]

    public class IeEutra_EventResultList
    {
        public byte _sequence_1_size { get; internal set; }
        
        public ReadOnlyCollection<IeEutra_EventResult> _sequence_1
        {
            get
            {
                if (_sequence_1Field == null)
                {
                    _sequence_1Field = new ReadOnlyCollection<IeEutra_EventResult>(new List<IeEutra_EventResult>());
                }
                return _sequence_1Field;
            }
            internal set
            {
                _sequence_1Field = value;
            }
        }

        
        private ReadOnlyCollection<IeEutra_EventResult> _sequence_1Field;
        
        /// <summary>
        /// Use the Decode method to decode from a stream.
        /// </summary>
        /// <param name="frame">The Frame (needed for RBIR and other propeties)</param>
        /// <param name="cursor">A Cursor from which to read the data</param>
        /// <param name="context">A Context in which to work</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = (byte) ((byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
        
            int capacity = (this._sequence_1_size > 4) ? 4 : this._sequence_1_size;
            List<IeEutra_EventResult> _sequence_1_tmp = new List<IeEutra_EventResult>(capacity);
            for (int index = 0; index < this._sequence_1_size && index < 4; index++)
            {
                IeEutra_EventResult _sequence_1_item = new IeEutra_EventResult();
                _sequence_1_item.Decode(frame, cursor, context);
                _sequence_1_tmp.Add(_sequence_1_item);
            }
        
            this._sequence_1 = new ReadOnlyCollection<IeEutra_EventResult>(_sequence_1_tmp);
        }
        
    } // close class definition 
} // close namespace declaration         
