/* Stand-in for the waveOut/waveIn API of the Windows DLL winmm.dll under Mono on Linux (no sound card here):
   one output and one input device. Playback consumes each queued buffer at the stream's byte rate and gives
   it back with MM_WOM_DONE; recording fills each queued buffer with silence at the byte rate once started and
   gives it back with MM_WIM_DATA. Callbacks come from the device's own thread, as the driver's do (reset
   returns the queued buffers from the calling thread). Built into libwinmm.so by 121_NORRIRAAudioController's
   project and mapped by its NORRIRA.AudioController.dll.config. */
#include <pthread.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#define MMSYSERR_NOERROR 0
#define MMSYSERR_BADDEVICEID 2
#define MMSYSERR_INVALHANDLE 5
#define MMSYSERR_NOMEM 7
#define MMSYSERR_INVALFLAG 10
#define MMSYSERR_INVALPARAM 11
#define WAVERR_BADFORMAT 32
#define WAVERR_STILLPLAYING 33
#define WAVERR_UNPREPARED 34

#define WAVE_MAPPER ((unsigned int)-1)
#define CALLBACK_TYPEMASK 0x00070000u
#define CALLBACK_NULL 0x00000000u
#define CALLBACK_FUNCTION 0x00030000u

#define MM_WOM_OPEN 0x3BB
#define MM_WOM_CLOSE 0x3BC
#define MM_WOM_DONE 0x3BD
#define MM_WIM_OPEN 0x3BE
#define MM_WIM_CLOSE 0x3BF
#define MM_WIM_DATA 0x3C0

#define WHDR_DONE 0x01u
#define WHDR_PREPARED 0x02u
#define WHDR_INQUEUE 0x10u

#define WAVE_FORMAT_PCM 1

typedef struct
{
    uint16_t wFormatTag;
    uint16_t nChannels;
    uint32_t nSamplesPerSec;
    uint32_t nAvgBytesPerSec;
    uint16_t nBlockAlign;
    uint16_t wBitsPerSample;
    uint16_t cbSize;
} WAVEFORMATEX;

typedef struct wavehdr
{
    char *lpData;
    uint32_t dwBufferLength;
    uint32_t dwBytesRecorded;
    uintptr_t dwUser;
    uint32_t dwFlags;
    uint32_t dwLoops;
    struct wavehdr *lpNext;
    uintptr_t reserved;
} WAVEHDR;

typedef struct
{
    uint16_t wMid;
    uint16_t wPid;
    uint32_t vDriverVersion;
    uint16_t szPname[32];
    uint32_t dwFormats;
    uint16_t wChannels;
    uint16_t wReserved1;
    uint32_t dwSupport;
} WAVEOUTCAPSW;

typedef struct
{
    uint16_t wMid;
    uint16_t wPid;
    uint32_t vDriverVersion;
    uint16_t szPname[32];
    uint32_t dwFormats;
    uint16_t wChannels;
    uint16_t wReserved1;
} WAVEINCAPSW;

typedef void (*WAVECALLBACK)(void *handle, unsigned int message, uintptr_t instance, uintptr_t param1,
    uintptr_t param2);

typedef struct
{
    int input;
    WAVECALLBACK callback;
    uintptr_t instance;
    uint32_t bytesPerSecond;
    uint32_t volume;
    pthread_mutex_t lock;
    pthread_cond_t changed;
    pthread_t thread;
    WAVEHDR *head;
    WAVEHDR *tail;
    int started;
    int closing;
    unsigned int generation;
} WAVEDEVICE;

static const char outputName[] = "Stand-in output";
static const char inputName[] = "Stand-in input";

static void notify(WAVEDEVICE *device, unsigned int message, WAVEHDR *header)
{
    if (device->callback)
        device->callback(device, message, device->instance, (uintptr_t)header, 0);
}

static void copyName(uint16_t *target, const char *name)
{
    int i;
    for (i = 0; i < 31 && name[i]; i++)
        target[i] = (uint16_t)name[i];
    target[i] = 0;
}

static void addTime(struct timespec *time, uint64_t nanoseconds)
{
    uint64_t total = (uint64_t)time->tv_nsec + nanoseconds;
    time->tv_sec += (time_t)(total / 1000000000u);
    time->tv_nsec = (long)(total % 1000000000u);
}

static int before(const struct timespec *a, const struct timespec *b)
{
    return a->tv_sec < b->tv_sec || (a->tv_sec == b->tv_sec && a->tv_nsec < b->tv_nsec);
}

/* The device's clock: the head buffer is done when its length in bytes has passed at the byte rate. */
static void *deviceThread(void *argument)
{
    WAVEDEVICE *device = argument;
    struct timespec deadline = { 0, 0 };
    int running = 0;

    pthread_mutex_lock(&device->lock);
    while (!device->closing)
    {
        WAVEHDR *header = device->head;
        struct timespec now;
        unsigned int generation = device->generation;

        if (!header || (device->input && !device->started))
        {
            running = 0;
            pthread_cond_wait(&device->changed, &device->lock);
            continue;
        }

        clock_gettime(CLOCK_MONOTONIC, &now);
        if (!running || before(&deadline, &now))
            deadline = now;
        running = 1;
        addTime(&deadline, (uint64_t)header->dwBufferLength * 1000000000u / device->bytesPerSecond);

        while (!device->closing && device->generation == generation && device->head == header)
        {
            if (pthread_cond_timedwait(&device->changed, &device->lock, &deadline) != 0)
                break;
        }
        if (device->closing || device->generation != generation || device->head != header)
        {
            running = 0;
            continue;
        }

        device->head = header->lpNext;
        if (!device->head)
            device->tail = NULL;
        header->lpNext = NULL;
        if (device->input)
        {
            memset(header->lpData, 0, header->dwBufferLength);
            header->dwBytesRecorded = header->dwBufferLength;
        }
        header->dwFlags = (header->dwFlags & ~WHDR_INQUEUE) | WHDR_DONE;

        pthread_mutex_unlock(&device->lock);
        notify(device, device->input ? MM_WIM_DATA : MM_WOM_DONE, header);
        pthread_mutex_lock(&device->lock);
    }
    pthread_mutex_unlock(&device->lock);
    return NULL;
}

static int openDevice(WAVEDEVICE **handle, unsigned int deviceId, const WAVEFORMATEX *format, uintptr_t callback,
    uintptr_t instance, uint32_t flags, int input)
{
    WAVEDEVICE *device;
    uint32_t bytesPerSecond;

    if (!handle || !format)
        return MMSYSERR_INVALPARAM;
    if (deviceId != 0 && deviceId != WAVE_MAPPER)
        return MMSYSERR_BADDEVICEID;
    if ((flags & CALLBACK_TYPEMASK) != CALLBACK_FUNCTION && (flags & CALLBACK_TYPEMASK) != CALLBACK_NULL)
        return MMSYSERR_INVALFLAG;
    if (format->wFormatTag != WAVE_FORMAT_PCM || format->nChannels < 1 || format->nChannels > 2
        || format->nSamplesPerSec == 0 || (format->wBitsPerSample != 8 && format->wBitsPerSample != 16))
        return WAVERR_BADFORMAT;
    bytesPerSecond = format->nSamplesPerSec * format->nChannels * (format->wBitsPerSample / 8);

    device = calloc(1, sizeof(WAVEDEVICE));
    if (!device)
        return MMSYSERR_NOMEM;
    device->input = input;
    device->callback = (flags & CALLBACK_TYPEMASK) == CALLBACK_FUNCTION ? (WAVECALLBACK)callback : NULL;
    device->instance = instance;
    device->bytesPerSecond = bytesPerSecond;
    device->volume = 0xFFFFFFFFu;
    pthread_mutex_init(&device->lock, NULL);
    {
        pthread_condattr_t attributes;
        pthread_condattr_init(&attributes);
        pthread_condattr_setclock(&attributes, CLOCK_MONOTONIC);
        pthread_cond_init(&device->changed, &attributes);
        pthread_condattr_destroy(&attributes);
    }
    if (pthread_create(&device->thread, NULL, deviceThread, device) != 0)
    {
        pthread_cond_destroy(&device->changed);
        pthread_mutex_destroy(&device->lock);
        free(device);
        return MMSYSERR_NOMEM;
    }
    *handle = device;
    notify(device, input ? MM_WIM_OPEN : MM_WOM_OPEN, NULL);
    return MMSYSERR_NOERROR;
}

static int prepareHeader(WAVEDEVICE *device, WAVEHDR *header, unsigned int size)
{
    if (!device)
        return MMSYSERR_INVALHANDLE;
    if (!header || size < sizeof(WAVEHDR) || !header->lpData)
        return MMSYSERR_INVALPARAM;
    pthread_mutex_lock(&device->lock);
    header->dwFlags = (header->dwFlags & ~(WHDR_DONE | WHDR_INQUEUE)) | WHDR_PREPARED;
    pthread_mutex_unlock(&device->lock);
    return MMSYSERR_NOERROR;
}

static int unprepareHeader(WAVEDEVICE *device, WAVEHDR *header, unsigned int size)
{
    int result = MMSYSERR_NOERROR;
    if (!device)
        return MMSYSERR_INVALHANDLE;
    if (!header || size < sizeof(WAVEHDR))
        return MMSYSERR_INVALPARAM;
    pthread_mutex_lock(&device->lock);
    if (header->dwFlags & WHDR_INQUEUE)
        result = WAVERR_STILLPLAYING;
    else
        header->dwFlags &= ~WHDR_PREPARED;
    pthread_mutex_unlock(&device->lock);
    return result;
}

static int queueHeader(WAVEDEVICE *device, WAVEHDR *header, unsigned int size)
{
    if (!device)
        return MMSYSERR_INVALHANDLE;
    if (!header || size < sizeof(WAVEHDR))
        return MMSYSERR_INVALPARAM;
    pthread_mutex_lock(&device->lock);
    if (!(header->dwFlags & WHDR_PREPARED))
    {
        pthread_mutex_unlock(&device->lock);
        return WAVERR_UNPREPARED;
    }
    if (header->dwFlags & WHDR_INQUEUE)
    {
        pthread_mutex_unlock(&device->lock);
        return WAVERR_STILLPLAYING;
    }
    header->dwFlags = (header->dwFlags & ~WHDR_DONE) | WHDR_INQUEUE;
    header->dwBytesRecorded = 0;
    header->lpNext = NULL;
    if (device->tail)
        device->tail->lpNext = header;
    else
        device->head = header;
    device->tail = header;
    pthread_cond_broadcast(&device->changed);
    pthread_mutex_unlock(&device->lock);
    return MMSYSERR_NOERROR;
}

/* Stops the device and gives every queued buffer back as done. */
static int resetDevice(WAVEDEVICE *device)
{
    WAVEHDR *header;
    if (!device)
        return MMSYSERR_INVALHANDLE;
    pthread_mutex_lock(&device->lock);
    header = device->head;
    device->head = device->tail = NULL;
    device->started = 0;
    device->generation++;
    pthread_cond_broadcast(&device->changed);
    pthread_mutex_unlock(&device->lock);
    while (header)
    {
        WAVEHDR *next = header->lpNext;
        header->lpNext = NULL;
        header->dwFlags = (header->dwFlags & ~WHDR_INQUEUE) | WHDR_DONE;
        notify(device, device->input ? MM_WIM_DATA : MM_WOM_DONE, header);
        header = next;
    }
    return MMSYSERR_NOERROR;
}

static int closeDevice(WAVEDEVICE *device)
{
    if (!device)
        return MMSYSERR_INVALHANDLE;
    pthread_mutex_lock(&device->lock);
    if (device->head)
    {
        pthread_mutex_unlock(&device->lock);
        return WAVERR_STILLPLAYING;
    }
    device->closing = 1;
    pthread_cond_broadcast(&device->changed);
    pthread_mutex_unlock(&device->lock);
    pthread_join(device->thread, NULL);
    notify(device, device->input ? MM_WIM_CLOSE : MM_WOM_CLOSE, NULL);
    pthread_cond_destroy(&device->changed);
    pthread_mutex_destroy(&device->lock);
    free(device);
    return MMSYSERR_NOERROR;
}

unsigned int waveOutGetNumDevs(void)
{
    return 1;
}

unsigned int waveOutGetDevCapsW(unsigned int deviceId, WAVEOUTCAPSW *caps, unsigned int size)
{
    if (deviceId != 0 && deviceId != WAVE_MAPPER)
        return MMSYSERR_BADDEVICEID;
    if (!caps || size < sizeof(WAVEOUTCAPSW))
        return MMSYSERR_INVALPARAM;
    memset(caps, 0, sizeof(WAVEOUTCAPSW));
    caps->vDriverVersion = 0x0100;
    copyName(caps->szPname, outputName);
    caps->dwFormats = 0x00000FFF;
    caps->wChannels = 2;
    caps->dwSupport = 0x0004 | 0x0008; /* WAVECAPS_VOLUME | WAVECAPS_LRVOLUME */
    return MMSYSERR_NOERROR;
}

unsigned int waveOutOpen(WAVEDEVICE **handle, uintptr_t deviceId, const WAVEFORMATEX *format, uintptr_t callback,
    uintptr_t instance, uint32_t flags)
{
    return openDevice(handle, (unsigned int)deviceId, format, callback, instance, flags, 0);
}

/* Low word left, high word right; kept for the device, there being no speaker to apply it to. */
unsigned int waveOutSetVolume(WAVEDEVICE *device, uint32_t volume)
{
    if (!device)
        return MMSYSERR_INVALHANDLE;
    pthread_mutex_lock(&device->lock);
    device->volume = volume;
    pthread_mutex_unlock(&device->lock);
    return MMSYSERR_NOERROR;
}

unsigned int waveOutPrepareHeader(WAVEDEVICE *device, WAVEHDR *header, unsigned int size)
{
    return prepareHeader(device, header, size);
}

unsigned int waveOutUnprepareHeader(WAVEDEVICE *device, WAVEHDR *header, unsigned int size)
{
    return unprepareHeader(device, header, size);
}

unsigned int waveOutWrite(WAVEDEVICE *device, WAVEHDR *header, unsigned int size)
{
    return queueHeader(device, header, size);
}

unsigned int waveOutReset(WAVEDEVICE *device)
{
    return resetDevice(device);
}

unsigned int waveOutClose(WAVEDEVICE *device)
{
    return closeDevice(device);
}

unsigned int waveInGetNumDevs(void)
{
    return 1;
}

unsigned int waveInGetDevCapsW(unsigned int deviceId, WAVEINCAPSW *caps, unsigned int size)
{
    if (deviceId != 0 && deviceId != WAVE_MAPPER)
        return MMSYSERR_BADDEVICEID;
    if (!caps || size < sizeof(WAVEINCAPSW))
        return MMSYSERR_INVALPARAM;
    memset(caps, 0, sizeof(WAVEINCAPSW));
    caps->vDriverVersion = 0x0100;
    copyName(caps->szPname, inputName);
    caps->dwFormats = 0x00000FFF;
    caps->wChannels = 2;
    return MMSYSERR_NOERROR;
}

unsigned int waveInOpen(WAVEDEVICE **handle, uintptr_t deviceId, const WAVEFORMATEX *format, uintptr_t callback,
    uintptr_t instance, uint32_t flags)
{
    return openDevice(handle, (unsigned int)deviceId, format, callback, instance, flags, 1);
}

unsigned int waveInPrepareHeader(WAVEDEVICE *device, WAVEHDR *header, unsigned int size)
{
    return prepareHeader(device, header, size);
}

unsigned int waveInUnprepareHeader(WAVEDEVICE *device, WAVEHDR *header, unsigned int size)
{
    return unprepareHeader(device, header, size);
}

unsigned int waveInAddBuffer(WAVEDEVICE *device, WAVEHDR *header, unsigned int size)
{
    return queueHeader(device, header, size);
}

unsigned int waveInStart(WAVEDEVICE *device)
{
    if (!device)
        return MMSYSERR_INVALHANDLE;
    pthread_mutex_lock(&device->lock);
    device->started = 1;
    pthread_cond_broadcast(&device->changed);
    pthread_mutex_unlock(&device->lock);
    return MMSYSERR_NOERROR;
}

unsigned int waveInReset(WAVEDEVICE *device)
{
    return resetDevice(device);
}

unsigned int waveInClose(WAVEDEVICE *device)
{
    return closeDevice(device);
}
