using System;
using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;




namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeForbiddenAffectCellList_r4
    {
        #region Properties

         public byte _sequence_1_size {get; internal set;}
         private ReadOnlyCollection<IeForbiddenAffectCell_r4> __sequence_1;
        public ReadOnlyCollection<IeForbiddenAffectCell_r4> _sequence_1
        {
            get
            {
            if(__sequence_1 == null)
                __sequence_1=new ReadOnlyCollection<IeForbiddenAffectCell_r4>(new List<IeForbiddenAffectCell_r4>());
                return this.__sequence_1;
            }
             internal set { this.__sequence_1 = value; }
        }

        #endregion //Properties

        #region Functions

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);

            List<IeForbiddenAffectCell_r4> __tempsequence_1 = new List<IeForbiddenAffectCell_r4>((byte)(_sequence_1_size>32 ? 32 :_sequence_1_size));
            for (int i = 0 ; i < 32 && i < _sequence_1_size; i++)
            {
            IeForbiddenAffectCell_r4 __tempSequence1 = new IeForbiddenAffectCell_r4();
            __tempSequence1.Decode(frame, cursor, context);
            __tempsequence_1.Add(__tempSequence1);
            }
            this._sequence_1 = new ReadOnlyCollection<IeForbiddenAffectCell_r4>(__tempsequence_1);


        }//Decode

        #endregion //Functions
    }
}
