/* Stand-in for Windows' wlanapi.dll (the Native Wifi API of the WLAN AutoConfig service), for Mono on Linux: built by
   302's project into libwlanapi.so and mapped by 302_NORRIRAEquipmentWiFi/NORRIRA.Equipment.WiFi.dll.config. It gives
   the functions 302's WiFiApi calls, with the layouts of the Windows SDK's wlanapi.h and windot11.h.
   There is no WLAN service here: the service's view of its adapters and of the networks they hear is read, at each
   WlanOpenHandle, from the text file that the environment variable WLANAPI_STATE names (without it the service is not
   running, ERROR_SERVICE_NOT_ACTIVE). One item a line, each bss and connected line belonging to the interface above it:
     interface <guid> <on|off> <description>
     bss <ssid> <bssid aa:bb:cc:dd:ee:ff> <rssi dBm> <centre frequency kHz> <open|wep|wpa|wpa2>
     connected <ssid> <bssid> <receive rate kbps> */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define ERROR_SUCCESS 0
#define ERROR_INVALID_PARAMETER 87
#define ERROR_NOT_SUPPORTED 50
#define ERROR_NOT_ENOUGH_MEMORY 8
#define ERROR_SERVICE_NOT_ACTIVE 1062
#define ERROR_INVALID_STATE 5023
#define MAX_IF 8
#define MAX_BSS 64

typedef struct { uint32_t length; uint8_t ssid[32]; } DOT11_SSID;
typedef struct { uint8_t guid[16]; uint16_t description[256]; int32_t state; } WLAN_INTERFACE_INFO;
typedef struct { uint32_t count; uint32_t index; WLAN_INTERFACE_INFO items[1]; } WLAN_INTERFACE_INFO_LIST;
typedef struct {
    DOT11_SSID ssid; uint32_t phyId; uint8_t bssid[6]; int32_t bssType; int32_t phyType; int32_t rssi; uint32_t linkQuality;
    uint8_t inRegDomain; uint16_t beaconPeriod; uint64_t timestamp; uint64_t hostTimestamp; uint16_t capabilityInformation;
    uint32_t chCenterFrequency; uint32_t rateSetLength; uint16_t rateSet[126]; uint32_t ieOffset; uint32_t ieSize;
} WLAN_BSS_ENTRY;
typedef struct { uint32_t totalSize; uint32_t count; WLAN_BSS_ENTRY entries[1]; } WLAN_BSS_LIST;
typedef struct { uint32_t phyIndex; int32_t software; int32_t hardware; } WLAN_PHY_RADIO_STATE;
typedef struct { uint32_t count; WLAN_PHY_RADIO_STATE phys[64]; } WLAN_RADIO_STATE;
typedef struct {
    DOT11_SSID ssid; int32_t bssType; uint8_t bssid[6]; int32_t phyType; uint32_t phyIndex; uint32_t signalQuality;
    uint32_t rxRate; uint32_t txRate;
} WLAN_ASSOCIATION_ATTRIBUTES;
typedef struct {
    int32_t state; int32_t mode; uint16_t profileName[256]; WLAN_ASSOCIATION_ATTRIBUTES association;
    int32_t securityEnabled; int32_t oneXEnabled; int32_t authAlgorithm; int32_t cipherAlgorithm;
} WLAN_CONNECTION_ATTRIBUTES;

typedef struct { DOT11_SSID ssid; uint8_t bssid[6]; int32_t rssi; uint32_t frequency; char security[8]; } Bss;
typedef struct {
    uint8_t guid[16]; int radioOn; char description[256]; int bssCount; Bss bss[MAX_BSS];
    int connected; DOT11_SSID connectedSsid; uint8_t connectedBssid[6]; uint32_t rxRate;
} Interface;
typedef struct { int count; Interface items[MAX_IF]; } Service;

/* A GUID as text (with or without braces) to its memory layout: Data1, Data2, Data3 little-endian, Data4 as written. */
static int parse_guid(const char *text, uint8_t *guid)
{
    unsigned int d1, d2, d3, b[8];
    if (*text == '{') text++;
    if (sscanf(text, "%8x-%4x-%4x-%2x%2x-%2x%2x%2x%2x%2x%2x", &d1, &d2, &d3, &b[0], &b[1], &b[2], &b[3], &b[4], &b[5], &b[6], &b[7]) != 11)
        return 0;
    guid[0] = d1; guid[1] = d1 >> 8; guid[2] = d1 >> 16; guid[3] = d1 >> 24;
    guid[4] = d2; guid[5] = d2 >> 8; guid[6] = d3; guid[7] = d3 >> 8;
    for (int i = 0; i < 8; i++) guid[8 + i] = b[i];
    return 1;
}

static int parse_mac(const char *text, uint8_t *mac)
{
    unsigned int m[6];
    if (sscanf(text, "%2x:%2x:%2x:%2x:%2x:%2x", &m[0], &m[1], &m[2], &m[3], &m[4], &m[5]) != 6) return 0;
    for (int i = 0; i < 6; i++) mac[i] = m[i];
    return 1;
}

static void set_ssid(DOT11_SSID *ssid, const char *text)
{
    size_t length = strlen(text);
    if (length > 32) length = 32;
    memset(ssid, 0, sizeof *ssid);
    ssid->length = (uint32_t)length;
    memcpy(ssid->ssid, text, length);
}

static Interface *find(Service *service, const uint8_t *guid)
{
    for (int i = 0; service != NULL && guid != NULL && i < service->count; i++)
        if (memcmp(service->items[i].guid, guid, 16) == 0) return &service->items[i];
    return NULL;
}

uint32_t WlanOpenHandle(uint32_t clientVersion, void *reserved, uint32_t *negotiatedVersion, void **handle)
{
    const char *path = getenv("WLANAPI_STATE");
    FILE *file = path != NULL ? fopen(path, "r") : NULL;
    (void)reserved;
    if (file == NULL) return ERROR_SERVICE_NOT_ACTIVE;
    Service *service = calloc(1, sizeof(Service));
    if (service == NULL) { fclose(file); return ERROR_NOT_ENOUGH_MEMORY; }
    char line[512], a[300], b[64], c[64], d[64], e[64];
    Interface *current = NULL;
    while (fgets(line, sizeof line, file) != NULL)
    {
        if (sscanf(line, "interface %63s %63s %299[^\r\n]", b, c, a) == 3 && service->count < MAX_IF)
        {
            current = &service->items[service->count];
            if (!parse_guid(b, current->guid)) { current = NULL; continue; }
            current->radioOn = strcmp(c, "on") == 0;
            snprintf(current->description, sizeof current->description, "%s", a);
            service->count++;
        }
        else if (current != NULL && sscanf(line, "bss %299s %63s %63s %63s %63s", a, b, c, d, e) == 5 && current->bssCount < MAX_BSS)
        {
            Bss *bss = &current->bss[current->bssCount];
            if (!parse_mac(b, bss->bssid)) continue;
            set_ssid(&bss->ssid, a);
            bss->rssi = atoi(c);
            bss->frequency = (uint32_t)strtoul(d, NULL, 10);
            snprintf(bss->security, sizeof bss->security, "%s", e);
            current->bssCount++;
        }
        else if (current != NULL && sscanf(line, "connected %299s %63s %63s", a, b, c) == 3 && parse_mac(b, current->connectedBssid))
        {
            set_ssid(&current->connectedSsid, a);
            current->rxRate = (uint32_t)strtoul(c, NULL, 10);
            current->connected = 1;
        }
    }
    fclose(file);
    *negotiatedVersion = clientVersion < 2 ? clientVersion : 2;
    *handle = service;
    return ERROR_SUCCESS;
}

uint32_t WlanCloseHandle(void *handle, void *reserved)
{
    (void)reserved;
    if (handle == NULL) return ERROR_INVALID_PARAMETER;
    free(handle);
    return ERROR_SUCCESS;
}

void WlanFreeMemory(void *memory) { free(memory); }

uint32_t WlanEnumInterfaces(void *handle, void *reserved, WLAN_INTERFACE_INFO_LIST **list)
{
    Service *service = handle;
    (void)reserved;
    if (service == NULL || list == NULL) return ERROR_INVALID_PARAMETER;
    int count = service->count;
    WLAN_INTERFACE_INFO_LIST *result = calloc(1, sizeof(WLAN_INTERFACE_INFO_LIST) + (count > 0 ? count - 1 : 0) * sizeof(WLAN_INTERFACE_INFO));
    if (result == NULL) return ERROR_NOT_ENOUGH_MEMORY;
    result->count = (uint32_t)count;
    for (int i = 0; i < count; i++)
    {
        Interface *item = &service->items[i];
        memcpy(result->items[i].guid, item->guid, 16);
        for (int j = 0; j < 255 && item->description[j] != 0; j++) result->items[i].description[j] = (uint8_t)item->description[j];
        /* wlan_interface_state_connected 1, disconnected 4, not ready 0 (radio off). */
        result->items[i].state = !item->radioOn ? 0 : item->connected ? 1 : 4;
    }
    *list = result;
    return ERROR_SUCCESS;
}

uint32_t WlanScan(void *handle, const uint8_t *guid, const DOT11_SSID *ssid, const void *ie, void *reserved)
{
    (void)ssid; (void)ie; (void)reserved;
    return find(handle, guid) != NULL ? ERROR_SUCCESS : ERROR_INVALID_PARAMETER;
}

/* The information elements of a network's beacon, as far as its security shows: an RSN element (WPA2) or the WPA vendor
   element (OUI 00:50:F2, type 1). */
static uint32_t write_elements(const Bss *bss, uint8_t *out)
{
    static const uint8_t rsn[] = { 48, 2, 1, 0 };
    static const uint8_t wpa[] = { 221, 6, 0x00, 0x50, 0xF2, 1, 1, 0 };
    if (strcmp(bss->security, "wpa2") == 0) { memcpy(out, rsn, sizeof rsn); return sizeof rsn; }
    if (strcmp(bss->security, "wpa") == 0) { memcpy(out, wpa, sizeof wpa); return sizeof wpa; }
    return 0;
}

uint32_t WlanGetNetworkBssList(void *handle, const uint8_t *guid, const DOT11_SSID *ssid, int32_t bssType, int32_t securityEnabled,
                               void *reserved, WLAN_BSS_LIST **list)
{
    Interface *item = find(handle, guid);
    (void)bssType; (void)securityEnabled; (void)reserved;
    if (item == NULL || list == NULL) return ERROR_INVALID_PARAMETER;
    if (!item->radioOn) return ERROR_INVALID_STATE;
    int count = item->bssCount;
    size_t entries = sizeof(WLAN_BSS_LIST) + (count > 0 ? count - 1 : 0) * sizeof(WLAN_BSS_ENTRY);
    size_t size = entries + (size_t)count * 16;
    WLAN_BSS_LIST *result = calloc(1, size);
    if (result == NULL) return ERROR_NOT_ENOUGH_MEMORY;
    uint8_t *elements = (uint8_t *)result + entries;
    uint32_t n = 0;
    for (int i = 0; i < count; i++)
    {
        const Bss *bss = &item->bss[i];
        if (ssid != NULL && (ssid->length != bss->ssid.length || memcmp(ssid->ssid, bss->ssid.ssid, ssid->length) != 0)) continue;
        WLAN_BSS_ENTRY *entry = &result->entries[n++];
        entry->ssid = bss->ssid;
        memcpy(entry->bssid, bss->bssid, 6);
        entry->bssType = 1; /* dot11_BSS_type_infrastructure */
        entry->rssi = bss->rssi;
        /* Link quality 0 at -100 dBm or less up to 100 at -50 dBm or more. */
        entry->linkQuality = bss->rssi <= -100 ? 0 : bss->rssi >= -50 ? 100 : (uint32_t)(2 * (bss->rssi + 100));
        entry->inRegDomain = 1;
        entry->beaconPeriod = 100;
        entry->capabilityInformation = 0x0001 /* ESS */ | (strcmp(bss->security, "open") != 0 ? 0x0010 /* privacy */ : 0);
        entry->chCenterFrequency = bss->frequency;
        entry->ieOffset = (uint32_t)((elements - (uint8_t *)entry));
        entry->ieSize = write_elements(bss, elements);
        elements += 16;
    }
    result->count = n;
    result->totalSize = (uint32_t)size;
    *list = result;
    return ERROR_SUCCESS;
}

uint32_t WlanQueryInterface(void *handle, const uint8_t *guid, int32_t opcode, void *reserved, uint32_t *dataSize, void **data,
                            int32_t *valueType)
{
    Interface *item = find(handle, guid);
    (void)reserved;
    if (item == NULL || dataSize == NULL || data == NULL) return ERROR_INVALID_PARAMETER;
    if (valueType != NULL) *valueType = 0; /* wlan_opcode_value_type_query_only */
    if (opcode == 4) /* wlan_intf_opcode_radio_state */
    {
        WLAN_RADIO_STATE *state = calloc(1, sizeof(WLAN_RADIO_STATE));
        if (state == NULL) return ERROR_NOT_ENOUGH_MEMORY;
        state->count = 1;
        /* dot11_radio_state_on 1, off 2 */
        state->phys[0].software = item->radioOn ? 1 : 2;
        state->phys[0].hardware = item->radioOn ? 1 : 2;
        *dataSize = sizeof(WLAN_RADIO_STATE);
        *data = state;
        return ERROR_SUCCESS;
    }
    if (opcode == 7) /* wlan_intf_opcode_current_connection */
    {
        if (!item->radioOn || !item->connected) return ERROR_INVALID_STATE;
        WLAN_CONNECTION_ATTRIBUTES *connection = calloc(1, sizeof(WLAN_CONNECTION_ATTRIBUTES));
        if (connection == NULL) return ERROR_NOT_ENOUGH_MEMORY;
        connection->state = 1;
        for (uint32_t j = 0; j < item->connectedSsid.length; j++) connection->profileName[j] = item->connectedSsid.ssid[j];
        connection->association.ssid = item->connectedSsid;
        connection->association.bssType = 1;
        memcpy(connection->association.bssid, item->connectedBssid, 6);
        connection->association.rxRate = item->rxRate;
        connection->association.txRate = item->rxRate;
        *dataSize = sizeof(WLAN_CONNECTION_ATTRIBUTES);
        *data = connection;
        return ERROR_SUCCESS;
    }
    return ERROR_NOT_SUPPORTED;
}
