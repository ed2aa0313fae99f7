/* Stand-in for ML8780USB.x86.dll / ML8780USB.x64.dll, the native USB library of the Rendalor ML8780A scanner that
   358's RendalorUsbPort calls, built into libML8780USB.so. No scanner is attached to this machine: opening the Area
   Scanner answers 1 (abnormal end) with the reason "device not connected", and so do reading, writing and the send and
   receive call; closing answers 0. It also gives the two kernel32 calls with which the port traces that error
   (GetLastError and FormatMessage), for the last error that the library set. */
#include <stdint.h>
#include <string.h>

#define ERROR_DEVICE_NOT_CONNECTED 1167

static int32_t last_error;

static int32_t fail(intptr_t *pError)
{
    last_error = ERROR_DEVICE_NOT_CONNECTED;
    if (pError) *pError = ERROR_DEVICE_NOT_CONNECTED;
    return 1;
}

int32_t Open_AreaScanner(int32_t devno, intptr_t *as_handle, intptr_t *pError)
{
    if (as_handle) *as_handle = 0;
    return fail(pError);
}

int32_t Close_AreaScanner(intptr_t as_handle, intptr_t *pError) { last_error = 0; return 0; }

int32_t Read_AreaScanner(intptr_t as_handle, int32_t bufSize, int32_t endMode, int32_t recvTimeout, uint8_t *respData,
                         int32_t *readSize, intptr_t *pError)
{
    if (readSize) *readSize = 0;
    return fail(pError);
}

int32_t Write_AreaScanner(intptr_t as_handle, const uint8_t *cmd, int32_t inSize, int32_t sendTimeout, int32_t *writeSize,
                          intptr_t *pError)
{
    if (writeSize) *writeSize = 0;
    return fail(pError);
}

int32_t Scmd_AreaScanner(intptr_t as_handle, const char *cmdBuf, intptr_t rspSize, intptr_t endMode, intptr_t sendTimeout,
                         intptr_t recvTimeout, const char *rspBuf, intptr_t pError)
{
    return fail(0);
}

int32_t GetLastError(void) { return last_error; }

int32_t FormatMessage(int32_t flags, const char *source, int32_t messageId, int32_t languageId, char *buffer, int32_t size,
                      void *arguments)
{
    const char *text = messageId == ERROR_DEVICE_NOT_CONNECTED ? "The device is not connected."
                     : messageId == 0 ? "The operation completed successfully." : "Unknown error.";
    if (!buffer || size <= 0) return 0;
    strncpy(buffer, text, (size_t)size - 1);
    buffer[size - 1] = 0;
    return (int32_t)strlen(buffer);
}
