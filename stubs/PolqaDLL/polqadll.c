/* Stand-in for PolqaDLL.dll, the native POLQA (ITU-T P.863) library, under Mono on Linux: it is not on this
   machine, nor is a POLQA licence. PolqaLibInit takes the licence file name; no licence can be checked here,
   so it always refuses with PolqaRegistrationFailed (2) and gives no handle. Run, GetResultsPointer and Free
   are there for the calls the calculator makes with a handle: with none they answer PolqaWrongHandle (8) or
   NULL. No POLQA score is computed. Built into libpolqadll.so by 193_NORRIRAMosCalculatorPolqa's project and
   mapped by its NORRIRA.MosCalculator.Polqa.dll.config. */
#include <stddef.h>
#include <stdint.h>

#define POLQA_OK 0
#define POLQA_REGISTRATION_FAILED 2
#define POLQA_WRONG_HANDLE 8

int PolqaLibInit(void **handle, const char *licenseFilename, uint64_t mode)
{
    (void)licenseFilename;
    (void)mode;
    if (handle != NULL)
        *handle = NULL;
    return POLQA_REGISTRATION_FAILED;
}

int PolqaLibRun(void *handle, int refSamples, const float *refData, unsigned int refSampleRate,
                int degSamples, const float *degData, unsigned int degSampleRate)
{
    (void)handle; (void)refSamples; (void)refData; (void)refSampleRate;
    (void)degSamples; (void)degData; (void)degSampleRate;
    return POLQA_WRONG_HANDLE;
}

void *PolqaLibGetResultsPointer(void *handle)
{
    (void)handle;
    return NULL;
}

int PolqaLibFree(void **handle)
{
    if (handle == NULL || *handle == NULL)
        return POLQA_WRONG_HANDLE;
    *handle = NULL;
    return POLQA_OK;
}
