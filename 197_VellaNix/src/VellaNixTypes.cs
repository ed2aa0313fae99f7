namespace VellaNix
{
    // The other interfaces and enums of the VellaNix engine type library that the interop classes
    // in VellaNix.cs name. The engine's own description of them is not in the tree: they stand here
    // as declarations only, without COM identities, and the enums without members.

    public interface IPhone { }

    public interface Phone : IPhone { }

    public interface _IPhoneEvents { }

    public interface _IPhoneEvents_Event { }

    public interface IVideoCodec { }

    public interface VideoControl : IVideoControl { }

    public interface IPrivacyRule { }

    public interface IPrivacyRuleList { }

    public interface PrivacyRuleList : IPrivacyRuleList { }

    public interface IStringList { }

    public interface StringList : IStringList { }

    public enum EDTMFTone { }

    public enum EMediaFileError { eeNoError }
}
