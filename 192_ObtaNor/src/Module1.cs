// The native functions of the Obtanor CAI SDK that CAI forwards to: the stand-in CaiSdk in stubs/ObtaNor.CaiSDK.
internal class Module1 : CaiSdk
{
}

namespace ObtaNor
{
    // Written (it stood nowhere): the SDK's status codes, to which CAI casts every native result; the code names no
    // member.
    public enum CaiStatusCode
    {
    }
}
