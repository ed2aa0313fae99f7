using System;
using System.Security.Permissions;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.Internal
{
     [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeProbeStatus
    {
        private IeAction _action;
        private IeID _id;
        private IeResult _result;
        public IeAction action
        {
            get
            {
                return this._action;
            }
            internal set
            {
                this._action = value;
            }
        }
        public IeID id
        {
            get
            {
                return this._id;
            }
            internal set
            {
                this._id = value;
            }
        }
        public IeResult result
        {
            get
            {
                return this._result;
            }
            internal set
            {
                this._result = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAction action = new IeAction();
            action.Decode(frame, cursor, context);
            this.action = action;
            IeID iD = new IeID();
            iD.Decode(frame, cursor, context);
            this.id = iD;
            IeResult result = new IeResult();
            result.Decode(frame, cursor, context);
            this.result = result;
        }
        public IeProbeStatus()
        {
        }
    }
}
