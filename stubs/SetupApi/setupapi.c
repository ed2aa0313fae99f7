/* Stand-in for the device-installation calls of the Windows DLL setupapi.dll under Mono on Linux, as
   NORRIRA.AcuR2Api (285) calls them to walk the USB tree for ACM devices. This machine has no Windows device
   information sets: SetupDiGetClassDevs answers INVALID_HANDLE_VALUE (no device of the asked class is present),
   the enumeration and property calls find nothing, and destroying a list succeeds. Built into libsetupapi.so by
   285_NORRIRAAcuR2Api's project and mapped by its NORRIRA.AcuR2Api.dll.config. */
#include <stdint.h>

#define INVALID_HANDLE_VALUE ((void *)(intptr_t)-1)

void *SetupDiGetClassDevs(void *classGuid, const void *enumerator, void *hwndParent, int flags)
{
    (void)classGuid; (void)enumerator; (void)hwndParent; (void)flags;
    return INVALID_HANDLE_VALUE;
}

void *SetupDiGetClassDevsA(void *classGuid, const void *enumerator, void *hwndParent, int flags)
{
    return SetupDiGetClassDevs(classGuid, enumerator, hwndParent, flags);
}

void *SetupDiGetClassDevsW(void *classGuid, const void *enumerator, void *hwndParent, int flags)
{
    return SetupDiGetClassDevs(classGuid, enumerator, hwndParent, flags);
}

int SetupDiEnumDeviceInfo(void *set, int index, void *data) { (void)set; (void)index; (void)data; return 0; }

int SetupDiEnumDeviceInterfaces(void *set, void *info, void *guid, int index, void *data)
{
    (void)set; (void)info; (void)guid; (void)index; (void)data;
    return 0;
}

int SetupDiGetDeviceInterfaceDetail(void *set, void *iface, void *detail, int size, int *required, void *info)
{
    (void)set; (void)iface; (void)detail; (void)size; (void)info;
    if (required) *required = 0;
    return 0;
}
int SetupDiGetDeviceInterfaceDetailA(void *s, void *i, void *d, int n, int *r, void *f) { return SetupDiGetDeviceInterfaceDetail(s, i, d, n, r, f); }
int SetupDiGetDeviceInterfaceDetailW(void *s, void *i, void *d, int n, int *r, void *f) { return SetupDiGetDeviceInterfaceDetail(s, i, d, n, r, f); }

int SetupDiGetDeviceRegistryProperty(void *set, void *info, int property, int *type, void *buffer, int size, int *required)
{
    (void)set; (void)info; (void)property; (void)type; (void)buffer; (void)size;
    if (required) *required = 0;
    return 0;
}
int SetupDiGetDeviceRegistryPropertyA(void *s, void *i, int p, int *t, void *b, int n, int *r) { return SetupDiGetDeviceRegistryProperty(s, i, p, t, b, n, r); }
int SetupDiGetDeviceRegistryPropertyW(void *s, void *i, int p, int *t, void *b, int n, int *r) { return SetupDiGetDeviceRegistryProperty(s, i, p, t, b, n, r); }

int SetupDiGetDeviceInstanceId(void *set, void *info, void *id, int size, int *required)
{
    (void)set; (void)info; (void)id; (void)size;
    if (required) *required = 0;
    return 0;
}
int SetupDiGetDeviceInstanceIdA(void *s, void *i, void *d, int n, int *r) { return SetupDiGetDeviceInstanceId(s, i, d, n, r); }
int SetupDiGetDeviceInstanceIdW(void *s, void *i, void *d, int n, int *r) { return SetupDiGetDeviceInstanceId(s, i, d, n, r); }

int SetupDiDestroyDeviceInfoList(void *set) { (void)set; return 1; }
