/* Stand-in for the Windows DLLs user32.dll, Kernel32 and ntdll.dll under Mono on Linux: the three calls that
   252_HttpDownloadDefaultApplication makes, built into libwin32native.so and mapped by that part's App.config. */
#include <stdint.h>
#include <unistd.h>

#define STATUS_SUCCESS 0
#define STATUS_INVALID_INFO_CLASS ((int32_t)0xC0000003)
#define STATUS_INFO_LENGTH_MISMATCH ((int32_t)0xC0000004)

typedef struct
{
    void *Reserved1;
    void *PebBaseAddress;
    void *Reserved2[2];
    uintptr_t UniqueProcessId;
    uintptr_t InheritedFromUniqueProcessId;
} PROCESS_BASIC_INFORMATION;

/* A Linux process has no console window of its own: NULL, as Windows gives a process without a console. */
void *GetConsoleWindow(void)
{
    return NULL;
}

/* No window exists to show or hide here, so none was visible before: FALSE. */
int ShowWindow(void *hWnd, int nCmdShow)
{
    return 0;
}

/* ProcessBasicInformation (class 0) of the calling process, read from the kernel. Mono's process handles are
   its own and cannot be mapped to a pid here; 252 only asks about its own process. */
int32_t NtQueryInformationProcess(void *processHandle, int processInformationClass,
    PROCESS_BASIC_INFORMATION *processInformation, int processInformationLength, int *returnLength)
{
    if (processInformationClass != 0)
        return STATUS_INVALID_INFO_CLASS;
    if (processInformationLength != (int)sizeof(PROCESS_BASIC_INFORMATION))
        return STATUS_INFO_LENGTH_MISMATCH;
    processInformation->Reserved1 = NULL;
    processInformation->PebBaseAddress = NULL;
    processInformation->Reserved2[0] = NULL;
    processInformation->Reserved2[1] = NULL;
    processInformation->UniqueProcessId = (uintptr_t)getpid();
    processInformation->InheritedFromUniqueProcessId = (uintptr_t)getppid();
    if (returnLength)
        *returnLength = (int)sizeof(PROCESS_BASIC_INFORMATION);
    return STATUS_SUCCESS;
}
