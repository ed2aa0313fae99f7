/* Stand-in for Windows' cfgmgr32.dll (the configuration manager's device tree), for Mono on Linux: built by 208's project
   into libcfgmgr32.so and mapped by 208_NORRIRAEquipmentDeviceManager/NORRIRA.Equipment.DeviceManager.dll.config.
   It gives the functions 208's device enumerator calls. There is no Windows device tree here: no device node is found,
   so the device tree is empty. It also gives user32's device notification registration, which 208's notification
   window makes: registered, but no device arrives or leaves here, so no notification comes. */
#include <stdint.h>

#define CR_NO_SUCH_DEVNODE 0x0D

int CM_Locate_DevNodeW(uint32_t *devInst, const uint16_t *deviceId, uint32_t flags) { (void)devInst; (void)deviceId; (void)flags; return CR_NO_SUCH_DEVNODE; }
int CM_Get_Parent(uint32_t *parent, uint32_t devInst, uint32_t flags) { (void)parent; (void)devInst; (void)flags; return CR_NO_SUCH_DEVNODE; }
int CM_Get_Child(uint32_t *child, uint32_t devInst, uint32_t flags) { (void)child; (void)devInst; (void)flags; return CR_NO_SUCH_DEVNODE; }
int CM_Get_Sibling(uint32_t *sibling, uint32_t devInst, uint32_t flags) { (void)sibling; (void)devInst; (void)flags; return CR_NO_SUCH_DEVNODE; }
int CM_Get_Device_IDW(uint32_t devInst, uint16_t *buffer, uint32_t length, uint32_t flags) { (void)devInst; (void)buffer; (void)length; (void)flags; return CR_NO_SUCH_DEVNODE; }
int CM_Get_DevNode_Registry_PropertyW(uint32_t devInst, uint32_t property, void *type, uint16_t *buffer, uint32_t *length, uint32_t flags) { (void)devInst; (void)property; (void)type; (void)buffer; (void)length; (void)flags; return CR_NO_SUCH_DEVNODE; }
int CM_Get_DevNode_Status(uint32_t *status, uint32_t *problem, uint32_t devInst, uint32_t flags) { (void)status; (void)problem; (void)devInst; (void)flags; return CR_NO_SUCH_DEVNODE; }
void *RegisterDeviceNotificationW(void *recipient, void *filter, int flags) { (void)filter; (void)flags; return recipient; }
int UnregisterDeviceNotification(void *handle) { (void)handle; return 1; }
