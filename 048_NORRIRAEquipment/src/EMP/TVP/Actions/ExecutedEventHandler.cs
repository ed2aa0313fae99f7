/*
 * Delegate signature for handlers taking a sender and TvpActionEventArgs.
 */
using NORRIRA.Core;
namespace NORRIRA.Equipment.EMP.TVP.Actions
{
    internal delegate void ExecutedEventHandler(object sender, TvpActionEventArgs e);
}
