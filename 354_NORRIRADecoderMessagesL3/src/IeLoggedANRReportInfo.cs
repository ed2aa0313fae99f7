namespace NORRIRA.Decoder.Messages.L3 {
    using System;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using System.Text;


    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)") ]
    public class IeLoggedANRReportInfo 
    {
        public IePLMN_Identity plmn_Identity {
          get;
          internal set;
        }
        
        public IeCellIdentity servingCell {
          get;
          internal set;
        }
        
        public IeLoggedCellInfo loggedCellInfo {
          get;
          internal set;
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context )
        {
            // A:
            IePLMN_Identity _plmn_Identity = new IePLMN_Identity();
            _plmn_Identity.Decode( frame, cursor, context );
            plmn_Identity = _plmn_Identity;
            
            // B:
            IeCellIdentity _servingCell = new IeCellIdentity();
            _servingCell.Decode( frame, cursor, context );
            servingCell = _servingCell;
            
            // C:
            IeLoggedCellInfo _loggedCellInfo = new IeLoggedCellInfo();
            _loggedCellInfo.Decode( frame, cursor, context );
            loggedCellInfo = _loggedCellInfo;
        }
    }
}
