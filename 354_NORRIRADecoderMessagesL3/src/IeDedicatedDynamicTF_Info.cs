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
    public class IeDedicatedDynamicTF_Info
    {
        #region Properties

         public byte _choice_2 {get; internal set;}

        public IeBitModeRLC_SizeInfo OptionalbitMode {get; internal set;}

        public IeOctetModeRLC_SizeInfoType1 OptionaloctetModeType1 {get; internal set;}

         public byte _sequence_1_size {get; internal set;}
         private ReadOnlyCollection<IeNumberOfTransportBlocks> __sequence_1;
        public ReadOnlyCollection<IeNumberOfTransportBlocks> _sequence_1
        {
            get
            {
            if(__sequence_1 == null)
                __sequence_1=new ReadOnlyCollection<IeNumberOfTransportBlocks>(new List<IeNumberOfTransportBlocks>());
                return this.__sequence_1;
            }
             internal set { this.__sequence_1 = value; }
        }

        public IeLogicalChannelList logicalChannelList {get; internal set;}

        #endregion //Properties

        #region Functions

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            switch (_choice_2)
            {
                case 0:
            IeBitModeRLC_SizeInfo __tempOptionalbitMode = new IeBitModeRLC_SizeInfo();
            __tempOptionalbitMode.Decode(frame, cursor, context);
            this.OptionalbitMode = __tempOptionalbitMode;

                    break;
                case 1:
            IeOctetModeRLC_SizeInfoType1 __tempOptionaloctetModeType1 = new IeOctetModeRLC_SizeInfoType1();
            __tempOptionaloctetModeType1.Decode(frame, cursor, context);
            this.OptionaloctetModeType1 = __tempOptionaloctetModeType1;

                    break;
            }
            this._sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);

            List<IeNumberOfTransportBlocks> __tempsequence_1 = new List<IeNumberOfTransportBlocks>((byte)(_sequence_1_size>32 ? 32 :_sequence_1_size));
            for (int i = 0 ; i < 32 && i < _sequence_1_size; i++)
            {
            IeNumberOfTransportBlocks __tempSequence1 = new IeNumberOfTransportBlocks();
            __tempSequence1.Decode(frame, cursor, context);
            __tempsequence_1.Add(__tempSequence1);
            }
            this._sequence_1 = new ReadOnlyCollection<IeNumberOfTransportBlocks>(__tempsequence_1);

            IeLogicalChannelList _templogicalChannelList = new IeLogicalChannelList();
            _templogicalChannelList.Decode(frame, cursor, context);

            this.logicalChannelList = _templogicalChannelList;

        }//Decode

        #endregion //Functions
    }
}
