/* Stand-in for c2xx_pkt_hnd.dll, the packet driver of the Quavilor phones' C2xx diagnostic (DM) interface, which the
 * Quavilor driver (318) calls through its NativeMethods. The phone is not here: the stand-in exchanges the driver's
 * packets as UDP datagrams with a device at the address the setting C2XX_PKT_HND_DEVICE names ("host:port", e.g. a
 * phone simulator on this machine). Without that setting there is no device and init fails (-1), as with no phone
 * plugged in. recv waits up to 100 ms for a packet and gives 0 when none came. */
#include <arpa/inet.h>
#include <netdb.h>
#include <poll.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <unistd.h>

static int open_device(void)
{
    const char *setting = getenv("C2XX_PKT_HND_DEVICE");
    char host[256];
    const char *colon;
    struct addrinfo hints, *found = NULL;
    int fd;

    if (setting == NULL || (colon = strrchr(setting, ':')) == NULL || (size_t)(colon - setting) >= sizeof host)
        return -1;
    memcpy(host, setting, colon - setting);
    host[colon - setting] = 0;
    memset(&hints, 0, sizeof hints);
    hints.ai_family = AF_UNSPEC;
    hints.ai_socktype = SOCK_DGRAM;
    if (getaddrinfo(host, colon + 1, &hints, &found) != 0)
        return -1;
    fd = socket(found->ai_family, found->ai_socktype, found->ai_protocol);
    if (fd >= 0 && connect(fd, found->ai_addr, found->ai_addrlen) != 0)
    {
        close(fd);
        fd = -1;
    }
    freeaddrinfo(found);
    return fd;
}

int c2xx_pkt_hnd_init(int index)
{
    (void)index;
    return open_device();
}

void c2xx_pkt_hnd_close(int handle)
{
    if (handle >= 0)
        close(handle);
}

int c2xx_pkt_hnd_send(int handle, unsigned char *packet, unsigned int size, unsigned short type)
{
    (void)type;
    if (handle < 0)
        return -1;
    return (int)send(handle, packet, size, 0);
}

int c2xx_pkt_hnd_recv(int handle, unsigned char *packet, unsigned int size, unsigned short type)
{
    struct pollfd waiting;
    ssize_t received;
    (void)type;
    if (handle < 0)
        return -1;
    waiting.fd = handle;
    waiting.events = POLLIN;
    waiting.revents = 0;
    if (poll(&waiting, 1, 100) <= 0)
        return 0;
    received = recv(handle, packet, size, 0);
    return received < 0 ? 0 : (int)received;
}

void c2xx_pkt_hnd_device_name(int handle, char *name)
{
    const char *setting = getenv("C2XX_PKT_HND_DEVICE");
    snprintf(name, 256, "C2xx stand-in %s", handle >= 0 && setting != NULL ? setting : "(no device)");
}
