namespace NORRIRA.Decoder.Messages.Tables
{
    // The ids the VIA command formatters name as Messages.Tables.Message_IDs and Field_IDs (from their namespace, that is
    // NORRIRA.Decoder.Messages.Tables); the tables stood nowhere and their texts stand nowhere in the tree. Written
    // from those callers with the members they use, each carrying its own name: a Message_IDs member names the parent
    // formatter a command formatter looks up first (no such formatter stands in this part, so none is found), a
    // Field_IDs member is the label of a field.
    public static class Message_IDs
    {
        public const string MSG_MSG_VIA_CP_DO_REV_0_PRL_TRC_CMD = "MSG_MSG_VIA_CP_DO_REV_0_PRL_TRC_CMD";
        public const string MSG_MSG_VIA_CP_SPY_CMD_CMN_CFG = "MSG_MSG_VIA_CP_SPY_CMD_CMN_CFG";
        public const string MSG_MSG_VIA_DSPM_SPY_CMD_CMM_CFG = "MSG_MSG_VIA_DSPM_SPY_CMD_CMM_CFG";
        public const string MSG_MSG_VIA_PARM_COMMAND_CMD = "MSG_MSG_VIA_PARM_COMMAND_CMD";
    }

    public static class Field_IDs
    {
        public const string FLD_CP_COMMAND = "FLD_CP_COMMAND";
        public const string FLD_OP_TYPE = "FLD_OP_TYPE";
        public const string FLD_PARM_OPERATION_ID = "FLD_PARM_OPERATION_ID";
    }
}
