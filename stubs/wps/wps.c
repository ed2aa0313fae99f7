/* Stand-in for wps.dll, the native WAP stack under WAPStack (062) and mmsstack.dll (357), built into libwps.so.
   Handles open in every session mode and keep their layer parameters; requests travel in HTTP mode only
   (WPS_MODE_HTTP: GET and POST through the HTTP proxy given at connect, or straight to the URI's host when no proxy
   is set); WAP modes over UDP are not carried here, their connect answers WPS_E_NETWORK. Each reply comes back on a
   thread of its own through the callback registered for it, its status in the WAP one-byte form.
   Also Kernel32's GetModuleHandle and GetModuleFileName for the version checks of both parts: a module's file is the
   version-bearing wps.dll or mmsstack.dll that the stand-in projects put beside this library. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <netdb.h>
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/socket.h>
#include <sys/time.h>
#include <unistd.h>

enum { MODE_HTTP = 10, MODE_HTTPS = 11 };
enum { FUNC_REPLY = 1, FUNC_COUNT = 8 };
enum { E_NOT_ALLOWED = 16, E_NETWORK = 19, E_NOT_OBJECT = 20, E_SYSTEM = 21, E_EINVAL = 1006 };

typedef void (*wps_cb)(int func_id, void *hobj, void *client, void *data);

typedef struct {
    int mode;
    void *client;
    wps_cb cb[FUNC_COUNT];
    int prm[6][8];
    char local_addr[64];
    unsigned short local_port;
} wps_t;

typedef struct {
    wps_t *w;
    char proxy[256];
    unsigned short proxy_port;
    char *headers;
} session_t;

typedef struct {
    session_t *s;
    const char *method;
    char *uri, *headers, *ct;
    unsigned char *body;
    int size;
} request_t;

/* Laid out as WPSClient's WPSReplyData. */
typedef struct {
    unsigned char *data;
    int data_size;
    char *ct;
    char *hdr;
    int status;
} reply_t;

static char *dup_str(const char *s) { return strdup(s ? s : ""); }

/* Header lines without the line end after the last one. */
static char *dup_headers(const char *s)
{
    char *d = dup_str(s);
    size_t n = strlen(d);
    while (n && (d[n - 1] == '\r' || d[n - 1] == '\n'))
        d[--n] = 0;
    return d;
}

int wps_init(void) { return 0; }
void wps_fini(void) { }

int wps_open(wps_t **hwps, void *client, int mode)
{
    wps_t *w = calloc(1, sizeof *w);
    if (!w)
        return E_SYSTEM;
    w->mode = mode;
    w->client = client;
    w->prm[3][0] = 0x13;        /* layer WSP: header encoding 1.3 */
    w->prm[0][0] = 65535;       /* layer WDP: write and read buffers */
    w->prm[0][1] = 65535;
    w->prm[2][0] = 1;           /* layer WTP: SAR on, frame size */
    w->prm[2][3] = 1400;
    w->prm[4][2] = 30000;       /* layer HTTP: send and wait timeouts, ms */
    w->prm[4][3] = 30000;
    *hwps = w;
    return 0;
}

int wps_close(wps_t *w)
{
    if (!w)
        return E_NOT_OBJECT;
    free(w);
    return 0;
}

int wps_reg_callback_func(wps_t *w, int func_id, wps_cb cb, void *dummy)
{
    if (!w || func_id < 0 || func_id >= FUNC_COUNT)
        return E_EINVAL;
    w->cb[func_id] = cb;
    return 0;
}

int wps_bind(wps_t *w, const char *addr, unsigned short port)
{
    if (!w)
        return E_NOT_OBJECT;
    snprintf(w->local_addr, sizeof w->local_addr, "%s", addr ? addr : "");
    w->local_port = port;
    return 0;
}

int wps_get_prm(wps_t *w, int layer, int id, int *val)
{
    if (!w || layer < 0 || layer > 5 || id < 0 || id > 7)
        return E_EINVAL;
    *val = w->prm[layer][id];
    return 0;
}

int wps_set_prm(wps_t *w, int layer, int id, int val)
{
    if (!w || layer < 0 || layer > 5 || id < 0 || id > 7)
        return E_EINVAL;
    w->prm[layer][id] = val;
    return 0;
}

int wps_connect(session_t **hses, wps_t *w, const char *addr, unsigned short port, const char *headers)
{
    if (!w)
        return E_NOT_OBJECT;
    if (w->mode != MODE_HTTP)
        return E_NETWORK;
    session_t *s = calloc(1, sizeof *s);
    s->w = w;
    snprintf(s->proxy, sizeof s->proxy, "%s", addr ? addr : "");
    s->proxy_port = port;
    s->headers = dup_headers(headers);
    *hses = s;
    return 0;
}

int wps_disconnect(session_t *s)
{
    if (!s)
        return E_NOT_OBJECT;
    free(s->headers);
    free(s);
    return 0;
}

/* HTTP status as the WAP one-byte status: 200 is 0x20, 404 is 0x44, 416 is 0x50, 501 is 0x61. */
static int http2wsp(int code)
{
    int lo = code % 100, hi = code / 100;
    if (hi >= 1 && hi <= 4 && lo < 16)
        return (hi << 4) | lo;
    if (hi == 4)
        return 0x50 + lo - 16;
    if (hi == 5)
        return 0x60 + lo;
    return 0x60;
}

static int open_socket(const char *host, const char *port, const wps_t *w, int timeout_ms)
{
    struct addrinfo hints = { 0 }, *res, *ai;
    int fd = -1;
    hints.ai_socktype = SOCK_STREAM;
    if (getaddrinfo(host, port, &hints, &res) != 0)
        return -1;
    for (ai = res; ai && fd < 0; ai = ai->ai_next) {
        fd = socket(ai->ai_family, ai->ai_socktype, ai->ai_protocol);
        if (fd < 0)
            continue;
        struct timeval tv = { timeout_ms / 1000, (timeout_ms % 1000) * 1000 };
        setsockopt(fd, SOL_SOCKET, SO_RCVTIMEO, &tv, sizeof tv);
        if (w->local_addr[0] || w->local_port) {
            struct addrinfo *la;
            char lport[8];
            snprintf(lport, sizeof lport, "%u", w->local_port);
            hints.ai_flags = AI_PASSIVE;
            if (getaddrinfo(w->local_addr[0] ? w->local_addr : NULL, lport, &hints, &la) == 0) {
                bind(fd, la->ai_addr, la->ai_addrlen);
                freeaddrinfo(la);
            }
        }
        if (connect(fd, ai->ai_addr, ai->ai_addrlen) != 0) {
            close(fd);
            fd = -1;
        }
    }
    freeaddrinfo(res);
    return fd;
}

/* One HTTP/1.0 exchange; fills the reply, or gives 502 when the peer cannot be reached. */
static void http_exchange(request_t *r, reply_t *rep, char **raw)
{
    char host[256] = "", port[8] = "80", *p;
    const char *u = r->uri;
    if (strncmp(u, "http://", 7) == 0)
        u += 7;
    size_t n = strcspn(u, "/");
    snprintf(host, sizeof host, "%.*s", (int) n, u);
    if ((p = strrchr(host, ':')) != NULL) {
        snprintf(port, sizeof port, "%s", p + 1);
        *p = 0;
    }
    const char *path = r->s->proxy[0] ? r->uri : (u[n] ? u + n : "/");
    if (r->s->proxy[0])
        snprintf(port, sizeof port, "%u", r->s->proxy_port);
    rep->status = http2wsp(502);
    int fd = open_socket(r->s->proxy[0] ? r->s->proxy : host, port, r->s->w, r->s->w->prm[4][3]);
    if (fd < 0)
        return;
    char *head;
    int hl = asprintf(&head, "%s %s HTTP/1.0\r\nHost: %s\r\n%s%s%s%s%s%s%sContent-Length: %d\r\n\r\n",
        r->method, path, host, r->s->headers, *r->s->headers ? "\r\n" : "", r->headers, *r->headers ? "\r\n" : "",
        *r->ct ? "Content-Type: " : "", r->ct, *r->ct ? "\r\n" : "", r->size);
    if (hl < 0 || write(fd, head, hl) != hl || (r->size && write(fd, r->body, r->size) != r->size)) {
        free(head);
        close(fd);
        return;
    }
    free(head);
    size_t cap = 4096, len = 0;
    char *buf = malloc(cap + 1);
    ssize_t k;
    while ((k = read(fd, buf + len, cap - len)) > 0) {
        len += k;
        if (len == cap)
            buf = realloc(buf, (cap *= 2) + 1);
    }
    close(fd);
    buf[len] = 0;
    *raw = buf;
    char *end = strstr(buf, "\r\n\r\n");
    int code;
    if (!end || sscanf(buf, "HTTP/%*s %d", &code) != 1)
        return;
    *end = 0;
    rep->status = http2wsp(code);
    rep->hdr = strchr(buf, '\n') + 1;
    rep->data = (unsigned char *) end + 4;
    rep->data_size = (int) (len - (end + 4 - buf));
    rep->ct = "";
    for (char *line = rep->hdr; line && *line; line = strstr(line, "\r\n") ? strstr(line, "\r\n") + 2 : NULL)
        if (strncasecmp(line, "Content-Type:", 13) == 0) {
            rep->ct = line + 13 + strspn(line + 13, " ");
            rep->ct[strcspn(rep->ct, "\r")] = 0;
            break;
        }
}

static void *request_thread(void *arg)
{
    request_t *r = arg;
    reply_t rep = { (unsigned char *) "", 0, "", "", 0 };
    char *raw = NULL;
    http_exchange(r, &rep, &raw);
    if (r->s->w->cb[FUNC_REPLY])
        r->s->w->cb[FUNC_REPLY](FUNC_REPLY, r, r->s->w->client, &rep);
    free(raw);
    free(r->uri);
    free(r->headers);
    free(r->ct);
    free(r->body);
    free(r);
    return NULL;
}

static int start_request(request_t **hreq, session_t *s, const char *method, const char *uri,
    const unsigned char *data, int size, const char *ct, const char *headers)
{
    if (!s)
        return E_NOT_OBJECT;
    if (!uri || size < 0)
        return E_EINVAL;
    request_t *r = calloc(1, sizeof *r);
    r->s = s;
    r->method = method;
    r->uri = dup_str(uri);
    r->headers = dup_headers(headers);
    r->ct = dup_str(ct);
    r->body = malloc(size + 1);
    if (size)
        memcpy(r->body, data, size);
    r->size = size;
    *hreq = r;
    pthread_t t;
    if (pthread_create(&t, NULL, request_thread, r) != 0)
        return E_SYSTEM;
    pthread_detach(t);
    return 0;
}

int wps_get(request_t **hreq, session_t *s, const char *uri, const char *headers)
{
    return start_request(hreq, s, "GET", uri, NULL, 0, "", headers);
}

int wps_post(request_t **hreq, session_t *s, const char *uri, const unsigned char *data, int size, const char *ct,
    const char *headers)
{
    return start_request(hreq, s, "POST", uri, data, size, ct, headers);
}

static const char *const modules[] = { "wps.dll", "mmsstack.dll" };

const void *GetModuleHandle(const char *name)
{
    for (size_t i = 0; i < sizeof modules / sizeof *modules; i++)
        if (name && strcasecmp(name, modules[i]) == 0)
            return &modules[i];
    return NULL;
}

int GetModuleFileName(const char *const *module, char *path, int size)
{
    Dl_info info;
    if (!module || !dladdr((void *) GetModuleFileName, &info) || size <= 0)
        return 0;
    const char *slash = strrchr(info.dli_fname, '/');
    int dir = slash ? (int) (slash - info.dli_fname) : 1;
    int n = snprintf(path, size, "%.*s/%s", dir, slash ? info.dli_fname : ".", *module);
    return n < size ? n : size - 1;
}
