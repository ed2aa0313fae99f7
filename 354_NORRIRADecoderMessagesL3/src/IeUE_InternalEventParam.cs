namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using System;
    using System.Xml.Serialization;
    using System.Runtime.CompilerServices;
    using NORRIRA.Core;
    using NORRIRA.Decoder.Framework;
    
    			#region using for User defined variables
    			#endregion
    
    
    #region Choices, Sequences, SequenceOf, SEt Of Classes
    #endregion

[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public  class IeUE_InternalEventParam
    {
    #region PER Formatted Data Structure
    #region Header
            
    #endregion

    #region ChoiceDefintions
        /// <summary>
        /// _choice_2 is the object which receives the selected choice code.
        /// </summary>
        public byte _choice_2
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// Represents Optionalevent6a of Type IeUE_6AB_Event.
        /// </summary>
        public IeUE_6AB_Event Optionalevent6a
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// Represents Optionalevent6b of Type IeUE_6AB_Event.
        /// </summary>
        public IeUE_6AB_Event Optionalevent6b
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// Represents Optionalevent6c of Type TimeToTrigger.
        /// </summary>
        public Nullable<TimeToTrigger> Optionalevent6c
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// Represents Optionalevent6d of Type TimeToTrigger.
        /// </summary>
        public Nullable<TimeToTrigger> Optionalevent6d
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// Represents Optionalevent6e of Type TimeToTrigger.
        /// </summary>
        public Nullable<TimeToTrigger> Optionalevent6e
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// Represents Optionalevent6f of Type IeUE_6FG_Event.
        /// </summary>
        public IeUE_6FG_Event Optionalevent6f
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// Represents Optionalevent6g of Type IeUE_6FG_Event.
        /// </summary>
        public IeUE_6FG_Event Optionalevent6g
        {
            get;
            internal set;
        }
    #endregion
    #endregion

    #region Fields
    #endregion

    #region Constructors
    #endregion

    #region Methods
    #region < DecodeFrameBody > - Micro Procedure for frame decoding.
     /// <summary>   Decode the current data frame to primitive variable. </summary>
     /// <param name="frame">    The data frame. </param>
     /// <param name="cursor">   The cursor. </param>
     /// <param name="context">  The decoder context. </param>
    public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
            _choice_2 = ((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,3));
            switch (_choice_2)
            {
                case (0):
                    IeUE_6AB_Event IeUE_6AB_Event = new IeUE_6AB_Event();
                    IeUE_6AB_Event.Decode(frame, cursor, context);
                    Optionalevent6a = IeUE_6AB_Event;
                    break;
                case (1):
                    IeUE_6AB_Event IeUE_6AB_EventB = new IeUE_6AB_Event();
                    IeUE_6AB_EventB.Decode(frame, cursor, context);
                    Optionalevent6b = IeUE_6AB_EventB;
                    break;
                case (2):
                    int TimeToTrigger_379216358 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,4);
                    Optionalevent6c = (TimeToTrigger)TimeToTrigger_379216358;
                    break;
                case (3):
                    int TimeToTrigger_379216359 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,4);
                    Optionalevent6d = (TimeToTrigger)TimeToTrigger_379216359;
                    break;
                case (4):
                    int TimeToTrigger_379216360 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,4);
                    Optionalevent6e = (TimeToTrigger)TimeToTrigger_379216360;
                    break;
                case (5):
                    IeUE_6FG_Event IeUE_6FG_Event = new IeUE_6FG_Event();
                    IeUE_6FG_Event.Decode(frame, cursor, context);
                    Optionalevent6f = IeUE_6FG_Event;
                    break;
                case (6):
                    IeUE_6FG_Event IeUE_6FG_EventB = new IeUE_6FG_Event();
                    IeUE_6FG_EventB.Decode(frame, cursor, context);
                    Optionalevent6g = IeUE_6FG_EventB;
                    break;
            }
    }
    #endregion
    #endregion
    #region < Additional User Defined Methods > - Used to define addition user-defined functions if any.    
    #endregion                    
}
}
