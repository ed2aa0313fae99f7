/*
 * Five members numbered 0 to 4 in listed order; Unspecified, 0, is the default.
 */
namespace NORRIRA.IdentityRepository
{
    public enum MessageIdentityCategory
    {
        Unspecified,
        Layer3,               
        Layer3Eps,            
        Layer3EpsLpp,         
        Layer3CdmaEvDo,       
    }
}
