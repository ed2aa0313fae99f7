/*
 * Numbers the control blocks 0 to 7 as int values; three members carry a System.ComponentModel
 * description for display, and the rest carry none.
 */
namespace NORRIRA.Equipment.MIVOTO.TVP.Enums
{
    public enum CCBlockId : int
    {
        [System.ComponentModel.Description("NORRIRA Control Internal")]
        NORRIRAControlInternal = 0,

        WAS = 1,

        GAS = 2,

        CAS = 3,

        [System.ComponentModel.Description("UAS Other")]
        UASOther = 4,

        Datacom = 5,

        [System.ComponentModel.Description("Basic System Services")]
        BasicSystemServices = 6,

        Multimedia = 7,
    }
}
