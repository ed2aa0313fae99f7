/*
 * Holds the action type, display name and description shared by every logfile action. Subclasses
 * pass all three to the protected constructor, and the private setters keep them fixed after
 * construction.
 */
using System;
using System.ComponentModel;

namespace NORRIRA.RouteUtility.Actions
{
    public class LogfileActionBase
    {
        protected LogfileActionBase(LogfileActionType actionType, String name, String description)
        {
            ActionType = actionType;
            Name = name;
            Description = description;
        }

        public LogfileActionType ActionType { get; private set; }

        public String Name { get; private set; }

        public String Description { get; private set; }
    }
}
