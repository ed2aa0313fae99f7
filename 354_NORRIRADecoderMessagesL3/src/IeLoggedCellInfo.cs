namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Framework;
    
    
    /// <summary>
    ///  Class: IeLoggedCellInfo 
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeLoggedCellInfo
    {
        /// <summary>
        ///  Choice : loggedMeasTypeCellInfo 
        /// </summary>
        public byte _choice_2
        {
            get;
            internal set;
        }
        /// <summary>
        ///  Element: loggedUTRACellInfo 
        /// </summary>
        public IeLoggedUTRACellInfo OptionalloggedUTRACellInfo
        {
            get;
            internal set;
        }
        /// <summary>
        ///  Element: loggedEUTRACellInfo 
        /// </summary>
        public IeLoggedEUTRACellInfo OptionalloggedEUTRACellInfo
        {
            get;
            internal set;
        }
        /// <summary>
        ///  Element: loggedGSMCellInfo 
        /// </summary>
        public IeLoggedGSMCellInfo OptionalloggedGSMCellInfo
        {
            get;
            internal set;
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Fetching choice
            this._choice_2 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
            switch (_choice_2)
            {
                case 0:
                    IeLoggedUTRACellInfo OptionalloggedUTRACellInfoDecoded = new IeLoggedUTRACellInfo();
                    OptionalloggedUTRACellInfoDecoded.Decode(frame, cursor, context);
                    this.OptionalloggedUTRACellInfo = OptionalloggedUTRACellInfoDecoded;
                    break;
                case 1:
                    IeLoggedEUTRACellInfo OptionalloggedEUTRACellInfoDecoded = new IeLoggedEUTRACellInfo();
                    OptionalloggedEUTRACellInfoDecoded.Decode(frame, cursor, context);
                    this.OptionalloggedEUTRACellInfo = OptionalloggedEUTRACellInfoDecoded;
                    break;
                case 2:
                    IeLoggedGSMCellInfo OptionalloggedGSMCellInfoDecoded = new IeLoggedGSMCellInfo();
                    OptionalloggedGSMCellInfoDecoded.Decode(frame, cursor, context);
                    this.OptionalloggedGSMCellInfo = OptionalloggedGSMCellInfoDecoded;
                    break;
                default:
                    break;
            }
        }
    }
}
