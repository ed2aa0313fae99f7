/*
 * A settings choice between enabling all messages, disabling all of them, or picking them one by
 * one. Each value's display text is looked up in the resources by its key.
 */
namespace NORRIRA.Equipment.Quavilor.Settings.Enum
{
    using System;
    using NORRIRA.Configuration;

    [Serializable]
    public enum MessagesChoice
    {
        [LocalizedDescription("MessagesChoiceAllEnabled", typeof(Properties.Resources))]
        AllEnabled,

        [LocalizedDescription("MessagesChoiceAllDisabled", typeof(Properties.Resources))]
        AllDisabled,

        [LocalizedDescription("MessagesChoiceSelectMessages", typeof(Properties.Resources))]
        SelectMessages
    }
}
