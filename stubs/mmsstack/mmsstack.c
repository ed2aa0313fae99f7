/* Stand-in for mmsstack.dll, the native MMS stack under WinWAPMMSClient (357), built into libmmsstack.so.
   Messages: headers and content parts are kept per message and encoded to, and decoded from, the binary MMS PDU of
   WAP-209 (MMS encapsulation 1.0); a header that the message type does not carry, or a value out of its range, is
   refused. Transport: through the WAP stack stand-in (libwps.so) in HTTP mode only: a message is POSTed, a
   retrieval is a GET of its URI, both through the proxy given at connect; the MMSC's reply is decoded here. User
   names and passwords are not sent. SMS notifications and GPRS devices are not part of this stand-in. */
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <time.h>

enum { ERR_OK, ERR_INVALID_ARG, ERR_NOMEMORY, ERR_HEADER_MISSED, ERR_DECODE, ERR_ENCODE, ERR_MORE_DATA,
       ERR_HEADER_NOT_ALLOWED, ERR_WRONG_HEADER = 10 };
enum { C_SUCCESS = 0, C_INVALID_ARG = 0x100, C_CANT_OPEN = 0x101, C_CANT_CONNECT = 0x103, C_TIMEOUT = 0x104,
       C_ENCODE = 0x105, C_POST = 0x106, C_GET = 0x107 };
enum { H_BCC = 0x81, H_CC, H_CONTENT_LOCATION, H_CONTENT_TYPE, H_DATE, H_DELIVERY_REPORT, H_DELIVERY_TIME, H_EXPIRY,
       H_FROM, H_CLASS, H_MESSAGE_ID, H_TYPE, H_VERSION, H_SIZE, H_PRIORITY, H_READ_REPORT, H_REPORT_ALLOWED,
       H_RESPONSE_STATUS, H_RESPONSE_TEXT, H_SENDER_VISIBILITY, H_STATUS, H_SUBJECT, H_TO, H_TRANSACTION_ID };
enum { T_SEND_REQ = 0x80, T_SEND_CONF, T_NOTIFICATION_IND, T_NOTIFYRESP_IND, T_RETRIEVE_CONF, T_UNKNOWN = 0xFF };
enum { K_NONE, K_OCTET, K_VERSION, K_LONG, K_DATE, K_TEXT, K_ENC, K_FROM, K_CTYPE };

#define B(h) (1u << ((h) - 0x80))
#define MAX_HEADERS 64
#define MAX_PARTS 32

/* Laid out as MMSMessage's ENCODED_STRING and MMS_CONTENT. */
typedef struct { unsigned char *str; int len; int charset; } encstr_t;
typedef struct { char *ct; char *headers; unsigned char *data; int size; } content_t;

typedef struct { int h; int val; encstr_t s; } header_t;

typedef struct {
    int type;
    header_t hdr[MAX_HEADERS];
    int nh;
    content_t part[MAX_PARTS];
    int np;
    unsigned char *buf;
} msg_t;

typedef struct { unsigned char *p; int n, cap; } buf_t;

static int kind(int h)
{
    switch (h) {
    case H_DELIVERY_REPORT: case H_CLASS: case H_TYPE: case H_PRIORITY: case H_READ_REPORT: case H_REPORT_ALLOWED:
    case H_RESPONSE_STATUS: case H_SENDER_VISIBILITY: case H_STATUS: return K_OCTET;
    case H_VERSION: return K_VERSION;
    case H_DATE: case H_SIZE: return K_LONG;
    case H_DELIVERY_TIME: case H_EXPIRY: return K_DATE;
    case H_CONTENT_LOCATION: case H_MESSAGE_ID: case H_TRANSACTION_ID: return K_TEXT;
    case H_BCC: case H_CC: case H_RESPONSE_TEXT: case H_SUBJECT: case H_TO: return K_ENC;
    case H_FROM: return K_FROM;
    case H_CONTENT_TYPE: return K_CTYPE;
    }
    return K_NONE;
}

/* The highest value of each octet header (the lowest is 0x80). */
static int octet_max(int h)
{
    switch (h) {
    case H_CLASS: return 0x83;
    case H_TYPE: return 0x86;
    case H_PRIORITY: return 0x82;
    case H_RESPONSE_STATUS: return 0x88;
    case H_STATUS: return 0x87;
    }
    return 0x81;
}

static unsigned allowed(int type)
{
    unsigned common = B(H_TYPE) | B(H_TRANSACTION_ID) | B(H_VERSION);
    switch (type) {
    case T_SEND_REQ:
        return common | B(H_DATE) | B(H_FROM) | B(H_TO) | B(H_CC) | B(H_BCC) | B(H_SUBJECT) | B(H_CLASS) | B(H_EXPIRY)
            | B(H_DELIVERY_TIME) | B(H_PRIORITY) | B(H_SENDER_VISIBILITY) | B(H_DELIVERY_REPORT) | B(H_READ_REPORT)
            | B(H_CONTENT_TYPE);
    case T_SEND_CONF:
        return common | B(H_RESPONSE_STATUS) | B(H_RESPONSE_TEXT) | B(H_MESSAGE_ID);
    case T_NOTIFICATION_IND:
        return common | B(H_FROM) | B(H_SUBJECT) | B(H_CLASS) | B(H_SIZE) | B(H_EXPIRY) | B(H_CONTENT_LOCATION);
    case T_RETRIEVE_CONF:
        return common | B(H_MESSAGE_ID) | B(H_DATE) | B(H_FROM) | B(H_TO) | B(H_CC) | B(H_SUBJECT) | B(H_CLASS)
            | B(H_PRIORITY) | B(H_DELIVERY_REPORT) | B(H_READ_REPORT) | B(H_CONTENT_TYPE);
    }
    return ~0u;
}

static unsigned required(int type)
{
    switch (type) {
    case T_SEND_REQ: return B(H_TRANSACTION_ID) | B(H_FROM) | B(H_CONTENT_TYPE);
    case T_SEND_CONF: return B(H_TRANSACTION_ID) | B(H_RESPONSE_STATUS);
    case T_NOTIFICATION_IND: return B(H_TRANSACTION_ID) | B(H_CONTENT_LOCATION);
    case T_RETRIEVE_CONF: return B(H_CONTENT_TYPE);
    }
    return 0;
}

static int carries_body(int type) { return type == T_SEND_REQ || type == T_RETRIEVE_CONF; }

static const struct { int code; const char *name; } media[] = {
    { 0x02, "text/html" }, { 0x03, "text/plain" }, { 0x1D, "image/gif" }, { 0x1E, "image/jpeg" },
    { 0x20, "image/png" }, { 0x23, "application/vnd.wap.multipart.mixed" },
    { 0x33, "application/vnd.wap.multipart.related" }, { 0x3E, "application/vnd.wap.mms-message" } };

/* ---- message store ---- */

static void clear(msg_t *m)
{
    for (int i = 0; i < m->nh; i++)
        free(m->hdr[i].s.str);
    for (int i = 0; i < m->np; i++) {
        free(m->part[i].ct);
        free(m->part[i].headers);
        free(m->part[i].data);
    }
    free(m->buf);
    m->buf = NULL;
    m->nh = m->np = 0;
}

int mms_message_create(msg_t **pmsg, int type)
{
    msg_t *m = calloc(1, sizeof *m);
    if (!m)
        return ERR_NOMEMORY;
    m->type = type;
    *pmsg = m;
    return ERR_OK;
}

int mms_message_destroy(msg_t *m)
{
    if (!m)
        return ERR_INVALID_ARG;
    clear(m);
    free(m);
    return ERR_OK;
}

static header_t *find(msg_t *m, int h)
{
    for (int i = 0; i < m->nh; i++)
        if (m->hdr[i].h == h)
            return &m->hdr[i];
    return NULL;
}

static void remove_all(msg_t *m, int h)
{
    int j = 0;
    for (int i = 0; i < m->nh; i++)
        if (m->hdr[i].h == h)
            free(m->hdr[i].s.str);
        else
            m->hdr[j++] = m->hdr[i];
    m->nh = j;
}

/* A new entry for h: To, Cc and Bcc add one, other headers replace theirs. */
static header_t *slot(msg_t *m, int h)
{
    if (h != H_TO && h != H_CC && h != H_BCC)
        remove_all(m, h);
    if (m->nh == MAX_HEADERS)
        return NULL;
    header_t *e = &m->hdr[m->nh++];
    memset(e, 0, sizeof *e);
    e->h = h;
    return e;
}

static int check(msg_t *m, int h, int k1, int k2)
{
    if (!m)
        return ERR_INVALID_ARG;
    int k = kind(h);
    if (k == K_NONE || (k != k1 && k != k2))
        return ERR_WRONG_HEADER;
    if (!(allowed(m->type) & B(h)))
        return ERR_HEADER_NOT_ALLOWED;
    return ERR_OK;
}

static int set_string(msg_t *m, int h, const unsigned char *s, int len, int charset)
{
    header_t *e = slot(m, h);
    if (!e || !(e->s.str = malloc(len + 1)))
        return ERR_NOMEMORY;
    memcpy(e->s.str, s, len);
    e->s.str[len] = 0;
    e->s.len = len;
    e->s.charset = charset;
    e->val = 0x80;
    return ERR_OK;
}

int mms_set_header_str(msg_t *m, int h, const unsigned char *value)
{
    int rc = check(m, h, K_TEXT, h == H_FROM ? K_FROM : (h == H_CONTENT_TYPE ? K_CTYPE : K_ENC));
    if (rc)
        return rc;
    if (!value) {
        remove_all(m, h);
        if (h == H_FROM) {          /* From without an address: the MMSC inserts the sender's */
            header_t *e = slot(m, h);
            e->val = 0x81;
        }
        return ERR_OK;
    }
    return set_string(m, h, value, (int) strlen((const char *) value), 0);
}

int mms_set_header_encstr(msg_t *m, int h, const encstr_t *value)
{
    int rc = check(m, h, K_ENC, K_FROM);
    if (rc)
        return rc;
    if (!value || value->len < 0 || (!value->str && value->len))
        return ERR_INVALID_ARG;
    return set_string(m, h, value->str, value->len, value->charset);
}

int mms_set_header_long(msg_t *m, int h, int value, unsigned flags)
{
    int rc = check(m, h, K_OCTET, K_VERSION);
    if (rc == ERR_WRONG_HEADER && m && (kind(h) == K_LONG || kind(h) == K_DATE))
        rc = allowed(m->type) & B(h) ? ERR_OK : ERR_HEADER_NOT_ALLOWED;
    if (rc)
        return rc;
    if ((kind(h) == K_OCTET && (value < 0x80 || value > octet_max(h))) || (kind(h) == K_VERSION && (value < 0 || value > 0x7F)))
        return ERR_INVALID_ARG;
    if (h == H_TYPE) {
        m->type = value;
        return ERR_OK;
    }
    header_t *e = slot(m, h);
    if (!e)
        return ERR_NOMEMORY;
    e->val = value;
    return ERR_OK;
}

int mms_add_content(msg_t *m, const content_t *c)
{
    if (!m || !c || !c->ct || c->size < 0 || (!c->data && c->size))
        return ERR_INVALID_ARG;
    if (!carries_body(m->type))
        return ERR_HEADER_NOT_ALLOWED;
    if (m->np == MAX_PARTS)
        return ERR_NOMEMORY;
    content_t *p = &m->part[m->np++];
    p->ct = strdup(c->ct);
    p->headers = c->headers ? strdup(c->headers) : NULL;
    p->data = malloc(c->size + 1);
    if (c->size)
        memcpy(p->data, c->data, c->size);
    p->size = c->size;
    return ERR_OK;
}

int mms_get_header_encstr(msg_t *m, int h, encstr_t *value)
{
    header_t *e = m && value ? find(m, h) : NULL;
    if (!e || !e->s.str)
        return ERR_HEADER_MISSED;
    *value = e->s;
    if (!value->charset)
        value->charset = 106;
    return ERR_OK;
}

int mms_get_header_encstr_array(msg_t *m, int h, encstr_t *array, int *size)
{
    if (!m || !size)
        return ERR_INVALID_ARG;
    int n = 0;
    for (int i = 0; i < m->nh; i++)
        if (m->hdr[i].h == h && m->hdr[i].s.str) {
            if (array && n < *size) {
                array[n] = m->hdr[i].s;
                if (!array[n].charset)
                    array[n].charset = 106;
            }
            n++;
        }
    int more = !array || n > *size;
    *size = n;
    return n == 0 ? ERR_HEADER_MISSED : (more ? ERR_MORE_DATA : ERR_OK);
}

int mms_get_header_long(msg_t *m, int h, int *value, unsigned *flags)
{
    if (!m || !value)
        return ERR_INVALID_ARG;
    if (h == H_TYPE) {
        *value = m->type;
        return ERR_OK;
    }
    header_t *e = find(m, h);
    if (!e || e->s.str || kind(h) == K_FROM)
        return ERR_HEADER_MISSED;
    *value = e->val;
    if (flags)
        *flags = 0;
    return ERR_OK;
}

int mms_get_content(msg_t *m, content_t **array, int *size)
{
    if (!m || !size)
        return ERR_INVALID_ARG;
    if (!array || *size < m->np) {
        *size = m->np;
        return m->np ? ERR_MORE_DATA : ERR_OK;
    }
    for (int i = 0; i < m->np; i++)
        array[i] = &m->part[i];
    *size = m->np;
    return ERR_OK;
}

int mms_get_message_type(const unsigned char *pdu)
{
    return pdu && pdu[0] == H_TYPE && pdu[1] >= 0x80 && pdu[1] <= 0x86 ? pdu[1] : T_UNKNOWN;
}

/* ---- encoding ---- */

static void put(buf_t *b, const void *d, int n)
{
    if (b->n + n > b->cap)
        b->p = realloc(b->p, b->cap = 2 * (b->n + n) + 64);
    memcpy(b->p + b->n, d, n);
    b->n += n;
}

static void put1(buf_t *b, int c) { unsigned char x = (unsigned char) c; put(b, &x, 1); }

static void put_uintvar(buf_t *b, unsigned v)
{
    unsigned char t[5];
    int n = 0;
    do {
        t[4 - n] = (v & 0x7F) | (n ? 0x80 : 0);
        n++;
    } while (v >>= 7);
    put(b, t + 5 - n, n);
}

static void put_text(buf_t *b, const void *s, int len)
{
    if (len && ((const unsigned char *) s)[0] >= 0x80)
        put1(b, 0x7F);
    put(b, s, len);
    put1(b, 0);
}

static void put_long(buf_t *b, unsigned v)
{
    unsigned char t[4];
    int n = 0;
    do t[3 - n++] = v & 0xFF; while (v >>= 8);
    put1(b, n);
    put(b, t + 4 - n, n);
}

static void put_valued(buf_t *b, buf_t *inner)
{
    if (inner->n < 31)
        put1(b, inner->n);
    else {
        put1(b, 31);
        put_uintvar(b, inner->n);
    }
    put(b, inner->p, inner->n);
    free(inner->p);
}

static void put_encstr(buf_t *b, const encstr_t *s)
{
    if (!s->charset || s->charset == 3) {
        put_text(b, s->str, s->len);
        return;
    }
    buf_t in = { 0 };
    if (s->charset < 0x80)
        put1(&in, 0x80 | s->charset);
    else
        put_long(&in, s->charset);
    put_text(&in, s->str, s->len);
    put_valued(b, &in);
}

/* "type; name=value; ..." as a Content-type-value: the media type well-known or as text, untyped parameters. */
static void put_ctype(buf_t *b, const char *ct)
{
    size_t n = strcspn(ct, ";");
    while (n && ct[n - 1] == ' ')
        n--;
    buf_t in = { 0 };
    int code = -1;
    for (size_t i = 0; i < sizeof media / sizeof *media; i++)
        if (strlen(media[i].name) == n && strncasecmp(ct, media[i].name, n) == 0)
            code = media[i].code;
    if (code >= 0)
        put1(&in, 0x80 | code);
    else
        put_text(&in, ct, (int) n);
    const char *p = strchr(ct, ';');
    if (!p) {
        put(b, in.p, in.n);
        free(in.p);
        return;
    }
    while (p && *p) {
        p += 1 + strspn(p + 1, " ");
        size_t len = strcspn(p, ";"), eq = strcspn(p, "=");
        if (eq < len) {
            put_text(&in, p, (int) eq);
            put_text(&in, p + eq + 1, (int) (len - eq - 1));
        }
        p = p[len] ? p + len : NULL;
    }
    put_valued(b, &in);
}

static void put_header(buf_t *b, const header_t *e)
{
    buf_t in = { 0 };
    put1(b, e->h);
    switch (kind(e->h)) {
    case K_OCTET: put1(b, e->val); break;
    case K_VERSION: put1(b, 0x80 | e->val); break;
    case K_LONG: put_long(b, (unsigned) e->val); break;
    case K_DATE:
        put1(&in, 0x80);
        put_long(&in, (unsigned) e->val);
        put_valued(b, &in);
        break;
    case K_TEXT: put_text(b, e->s.str, e->s.len); break;
    case K_ENC: put_encstr(b, &e->s); break;
    case K_FROM:
        put1(&in, e->s.str ? 0x80 : 0x81);
        if (e->s.str)
            put_encstr(&in, &e->s);
        put_valued(b, &in);
        break;
    }
}

/* "Name: value" lines of a part as application headers. */
static void put_part_headers(buf_t *b, const char *h)
{
    while (h && *h) {
        size_t len = strcspn(h, "\r\n"), colon = strcspn(h, ":");
        if (colon < len) {
            const char *v = h + colon + 1 + strspn(h + colon + 1, " ");
            put_text(b, h, (int) colon);
            put_text(b, v, (int) (h + len - v));
        }
        h += len + strspn(h + len, "\r\n");
    }
}

int mms_message_encode(msg_t *m, unsigned char **buffer, int *size)
{
    if (!m || !buffer || !size)
        return ERR_INVALID_ARG;
    unsigned have = B(H_TYPE);
    for (int i = 0; i < m->nh; i++)
        have |= B(m->hdr[i].h);
    if ((required(m->type) & have) != required(m->type))
        return ERR_HEADER_MISSED;
    buf_t b = { 0 };
    put1(&b, H_TYPE);
    put1(&b, m->type);
    header_t *e = find(m, H_TRANSACTION_ID);
    if (e)
        put_header(&b, e);
    e = find(m, H_VERSION);
    put1(&b, H_VERSION);
    put1(&b, 0x80 | (e ? e->val : 0x10));
    for (int i = 0; i < m->nh; i++)
        if (m->hdr[i].h != H_TRANSACTION_ID && m->hdr[i].h != H_VERSION && m->hdr[i].h != H_CONTENT_TYPE)
            put_header(&b, &m->hdr[i]);
    if (carries_body(m->type) && (e = find(m, H_CONTENT_TYPE)) != NULL) {
        put1(&b, H_CONTENT_TYPE);
        put_ctype(&b, (const char *) e->s.str);
        put_uintvar(&b, m->np);
        for (int i = 0; i < m->np; i++) {
            buf_t h = { 0 };
            put_ctype(&h, m->part[i].ct);
            put_part_headers(&h, m->part[i].headers);
            put_uintvar(&b, h.n);
            put_uintvar(&b, m->part[i].size);
            put(&b, h.p, h.n);
            put(&b, m->part[i].data, m->part[i].size);
            free(h.p);
        }
    }
    free(m->buf);
    m->buf = b.p;
    *buffer = b.p;
    *size = b.n;
    return ERR_OK;
}

/* ---- decoding ---- */

typedef struct { const unsigned char *p, *end; int bad; } rd_t;

static int get1(rd_t *r)
{
    if (r->p >= r->end) {
        r->bad = 1;
        return 0;
    }
    return *r->p++;
}

static unsigned get_uintvar(rd_t *r)
{
    unsigned v = 0;
    int c, n = 0;
    do {
        c = get1(r);
        v = (v << 7) | (c & 0x7F);
    } while ((c & 0x80) && ++n < 5);
    return v;
}

static int get_valuelen(rd_t *r)
{
    int n = get1(r);
    if (n == 31)
        n = (int) get_uintvar(r);
    else if (n > 31)
        r->bad = 1;
    if (r->end - r->p < n)
        r->bad = 1;
    return n;
}

static const unsigned char *get_text(rd_t *r, int *len)
{
    if (r->p < r->end && *r->p == 0x7F)
        r->p++;
    const unsigned char *s = r->p;
    while (r->p < r->end && *r->p)
        r->p++;
    *len = (int) (r->p - s);
    get1(r);
    return s;
}

static unsigned get_long(rd_t *r)
{
    int c = get1(r);
    if (c & 0x80)
        return c & 0x7F;
    unsigned v = 0;
    if (c > 4)
        r->bad = 1;
    while (c-- > 0)
        v = (v << 8) | get1(r);
    return v;
}

static int get_encstr(rd_t *r, encstr_t *s)
{
    int charset = 0, len;
    if (r->p < r->end && *r->p < 0x20) {
        get_valuelen(r);
        charset = (int) get_long(r);
    }
    const unsigned char *t = get_text(r, &len);
    s->str = malloc(len + 1);
    memcpy(s->str, t, len);
    s->str[len] = 0;
    s->len = len;
    s->charset = charset;
    return !r->bad;
}

/* A Content-type-value back to "type; name=value". */
static char *get_ctype(rd_t *r)
{
    char out[512] = "";
    rd_t in = *r;
    int len, general = r->p < r->end && *r->p < 0x20;
    if (general) {
        int n = get_valuelen(r);
        in.end = r->p + n;
        in.p = r->p;
        r->p += n;
    }
    if (in.p < in.end && *in.p >= 0x80) {
        int code = get1(&in) & 0x7F;
        snprintf(out, sizeof out, "application/octet-stream");
        for (size_t i = 0; i < sizeof media / sizeof *media; i++)
            if (media[i].code == code)
                snprintf(out, sizeof out, "%s", media[i].name);
    } else {
        const unsigned char *t = get_text(&in, &len);
        snprintf(out, sizeof out, "%.*s", len, t);
    }
    if (general) {
        while (in.p < in.end && !in.bad) {
            char name[64];
            if (*in.p >= 0x80) {
                int c = get1(&in);
                if (c != 0x81 && c != 0x89 && c != 0x8A)
                    break;
                snprintf(name, sizeof name, "%s", c == 0x81 ? "charset" : (c == 0x89 ? "type" : "start"));
            } else {
                const unsigned char *t = get_text(&in, &len);
                snprintf(name, sizeof name, "%.*s", len, t);
            }
            size_t o = strlen(out);
            if (in.p < in.end && *in.p >= 0x80)
                snprintf(out + o, sizeof out - o, "; %s=%d", name, get1(&in) & 0x7F);
            else {
                const unsigned char *t = get_text(&in, &len);
                snprintf(out + o, sizeof out - o, "; %s=%.*s", name, len, t);
            }
        }
    } else
        r->p = in.p;
    r->bad |= in.bad;
    return strdup(out);
}

static void add_decoded(msg_t *m, int h, int val, encstr_t *s)
{
    header_t *e = slot(m, h);
    if (!e) {
        free(s ? s->str : NULL);
        return;
    }
    e->val = val;
    if (s)
        e->s = *s;
}

static int decode_body(msg_t *m, rd_t *r, const char *ct)
{
    if (strncmp(ct, "application/vnd.wap.multipart.", 30) != 0) {
        content_t c = { (char *) ct, NULL, (unsigned char *) r->p, (int) (r->end - r->p) };
        return mms_add_content(m, &c) == ERR_OK;
    }
    unsigned n = get_uintvar(r);
    for (unsigned i = 0; i < n && !r->bad; i++) {
        unsigned hl = get_uintvar(r), dl = get_uintvar(r);
        if (r->bad || hl > (unsigned) (r->end - r->p) || dl > (unsigned) (r->end - r->p - hl))
            return 0;
        rd_t h = { r->p, r->p + hl, 0 };
        char *pct = get_ctype(&h), headers[1024] = "";
        while (h.p < h.end && !h.bad && *h.p < 0x80) {
            int nl, vl;
            const unsigned char *name = get_text(&h, &nl), *v = get_text(&h, &vl);
            size_t o = strlen(headers);
            snprintf(headers + o, sizeof headers - o, "%.*s: %.*s\r\n", nl, name, vl, v);
        }
        content_t c = { pct, headers[0] ? headers : NULL, (unsigned char *) r->p + hl, (int) dl };
        mms_add_content(m, &c);
        free(pct);
        r->p += hl + dl;
    }
    return !r->bad;
}

int mms_message_decode(msg_t *m, const unsigned char *pdu, int size)
{
    if (!m || !pdu || size < 2)
        return ERR_INVALID_ARG;
    if (mms_get_message_type(pdu) == T_UNKNOWN)
        return ERR_DECODE;
    clear(m);
    m->type = pdu[1];
    rd_t r = { pdu + 2, pdu + size, 0 };
    while (r.p < r.end && !r.bad) {
        int h = get1(&r), len;
        encstr_t s = { 0 };
        if (h < 0x80) {                 /* an application header: name and value skipped */
            r.p--;
            get_text(&r, &len);
            get_text(&r, &len);
            continue;
        }
        switch (kind(h)) {
        case K_OCTET:
            if (r.p < r.end && *r.p < 0x80)
                get_text(&r, &len);     /* a class given as text */
            else
                add_decoded(m, h, get1(&r), NULL);
            break;
        case K_VERSION: add_decoded(m, h, get1(&r) & 0x7F, NULL); break;
        case K_LONG: add_decoded(m, h, (int) get_long(&r), NULL); break;
        case K_DATE: {
            get_valuelen(&r);
            int token = get1(&r);
            unsigned v = get_long(&r);
            add_decoded(m, h, token == 0x81 ? (int) (time(NULL) + v) : (int) v, NULL);
            break;
        }
        case K_TEXT: {
            const unsigned char *t = get_text(&r, &len);
            set_string(m, h, t, len, 0);
            break;
        }
        case K_ENC:
            if (get_encstr(&r, &s))
                add_decoded(m, h, 0x80, &s);
            else
                free(s.str);
            break;
        case K_FROM: {
            int n = get_valuelen(&r);
            const unsigned char *next = r.p + n;
            if (get1(&r) == 0x80 && get_encstr(&r, &s))
                add_decoded(m, h, 0x80, &s);
            else {
                free(s.str);
                add_decoded(m, h, 0x81, NULL);
            }
            r.p = next;
            break;
        }
        case K_CTYPE: {
            char *ct = get_ctype(&r);
            set_string(m, h, (unsigned char *) ct, (int) strlen(ct), 0);
            int ok = decode_body(m, &r, ct);
            free(ct);
            return ok ? ERR_OK : ERR_DECODE;
        }
        default:
            return ERR_DECODE;
        }
    }
    return r.bad ? ERR_DECODE : ERR_OK;
}

/* ---- MMSC transport over the WAP stack stand-in ---- */

typedef void (*wps_cb)(int func_id, void *hobj, void *client, void *data);
int wps_open(void **hwps, void *client, int mode);
int wps_close(void *w);
int wps_reg_callback_func(void *w, int func_id, wps_cb cb, void *dummy);
int wps_bind(void *w, const char *addr, unsigned short port);
int wps_connect(void **hses, void *w, const char *addr, unsigned short port, const char *headers);
int wps_disconnect(void *s);
int wps_get(void **hreq, void *s, const char *uri, const char *headers);
int wps_post(void **hreq, void *s, const char *uri, const unsigned char *data, int size, const char *ct,
    const char *headers);

typedef struct { unsigned char *data; int data_size; char *ct; char *hdr; int status; } wps_reply_t;

enum { R_CONNECT_OK, R_CONNECT_REDIRECT, R_CONNECT_ERROR, R_REPLY, R_REQUEST_ERROR, R_PUSH };
enum { D_MMSC_REPLY, D_MMS_MESSAGE, D_REDIRECTION, D_ERROR, D_PUSH_MESSAGE };

/* Laid out as WinWAPMMSClient's structures. */
typedef void (*mms_cb)(void *context, void *data);
typedef struct {
    unsigned struct_size;
    int conn_mode;
    char *addr;
    unsigned short port;
    char *user_name, *password, *headers;
    mms_cb callback;
    char *local_addr;
    unsigned short local_port;
} conn_info2_t;
typedef struct { int status; char *headers; char *content_type; unsigned char *content; int content_size; } mmsc_reply_t;
typedef struct { msg_t *msg; unsigned char *rawdata; int size; } raw_message_t;
typedef struct {
    void *client;
    int reason;
    int type;
    union { void *slots[5]; mmsc_reply_t mmsc; raw_message_t raw; } result;
} reply_info_t;
typedef struct { char *mmsc_uri, *user_name, *password, *headers; msg_t *msg; } mms_info_t;
typedef struct { char *msg_uri, *user_name, *password, *headers; } mms_uri_t;

typedef struct {
    void *wps, *session, *context;
    mms_cb callback;
    pthread_mutex_t lock;
    pthread_cond_t done;
    int pending;
    reply_info_t reply;
    unsigned char *raw;
    char *headers, *ct;
    msg_t *msg;
} conn_t;

static void free_reply(conn_t *c)
{
    if (c->msg)
        mms_message_destroy(c->msg);
    free(c->raw);
    free(c->headers);
    free(c->ct);
    c->msg = NULL;
    c->raw = NULL;
    c->headers = c->ct = NULL;
}

/* The MMSC's answer: a decoded MMS when it sent one, else its HTTP status and content. */
static void on_wps_reply(int func_id, void *hreq, void *client, void *data)
{
    conn_t *c = client;
    wps_reply_t *w = data;
    pthread_mutex_lock(&c->lock);
    free_reply(c);
    c->raw = malloc(w->data_size + 1);
    memcpy(c->raw, w->data, w->data_size);
    c->headers = strdup(w->hdr ? w->hdr : "");
    c->ct = strdup(w->ct ? w->ct : "");
    memset(&c->reply, 0, sizeof c->reply);
    c->reply.client = c->context;
    c->reply.reason = R_REPLY;
    int status = 100 * (w->status >> 4) + (w->status & 0x0F);
    if (status == 200 && strncasecmp(c->ct, "application/vnd.wap.mms-message", 31) == 0
        && mms_message_create(&c->msg, T_UNKNOWN) == ERR_OK
        && mms_message_decode(c->msg, c->raw, w->data_size) == ERR_OK) {
        c->reply.type = D_MMS_MESSAGE;
        c->reply.result.raw = (raw_message_t) { c->msg, c->raw, w->data_size };
    } else {
        c->reply.type = D_MMSC_REPLY;
        c->reply.result.mmsc = (mmsc_reply_t) { w->status, c->headers, c->ct, c->raw, w->data_size };
    }
    c->pending = 0;
    pthread_cond_broadcast(&c->done);
    reply_info_t ri = c->reply;
    pthread_mutex_unlock(&c->lock);
    if (c->callback)
        c->callback(c->context, &ri);
}

int mmss_init(void) { return C_SUCCESS; }
void mmss_fini(void) { }

int mmss_connect2(conn_info2_t *ci, conn_t **conn, void *context)
{
    if (!ci || !conn)
        return C_INVALID_ARG;
    if (ci->conn_mode != 10)
        return C_CANT_CONNECT;
    conn_t *c = calloc(1, sizeof *c);
    c->context = context;
    c->callback = ci->callback;
    pthread_mutex_init(&c->lock, NULL);
    pthread_cond_init(&c->done, NULL);
    if (wps_open(&c->wps, c, 10) != 0) {
        free(c);
        return C_CANT_OPEN;
    }
    wps_reg_callback_func(c->wps, 1, on_wps_reply, NULL);
    if (wps_bind(c->wps, ci->local_addr ? ci->local_addr : "", ci->local_port) != 0
        || wps_connect(&c->session, c->wps, ci->addr, ci->port, ci->headers) != 0) {
        wps_close(c->wps);
        free(c);
        return C_CANT_CONNECT;
    }
    *conn = c;
    if (c->callback) {
        reply_info_t ri = { context, R_CONNECT_OK, D_MMSC_REPLY };
        c->callback(context, &ri);
    }
    return C_SUCCESS;
}

int mmss_disconnect(conn_t *c)
{
    if (!c)
        return C_INVALID_ARG;
    pthread_mutex_lock(&c->lock);
    while (c->pending)
        pthread_cond_wait(&c->done, &c->lock);
    pthread_mutex_unlock(&c->lock);
    wps_disconnect(c->session);
    wps_close(c->wps);
    free_reply(c);
    free(c);
    return C_SUCCESS;
}

/* Sends a request; without a callback waits for the answer and hands it back in reply. */
static int exchange(conn_t *c, int post, const char *uri, const unsigned char *data, int size, const char *headers,
    reply_info_t *reply)
{
    void *req;
    pthread_mutex_lock(&c->lock);
    while (c->pending)
        pthread_cond_wait(&c->done, &c->lock);
    c->pending = 1;
    int rc = post ? wps_post(&req, c->session, uri, data, size, "application/vnd.wap.mms-message", headers)
                  : wps_get(&req, c->session, uri, headers);
    if (rc != 0) {
        c->pending = 0;
        pthread_mutex_unlock(&c->lock);
        return post ? C_POST : C_GET;
    }
    if (!c->callback) {
        struct timespec until;
        clock_gettime(CLOCK_REALTIME, &until);
        until.tv_sec += 60;
        while (c->pending && rc == 0)
            rc = pthread_cond_timedwait(&c->done, &c->lock, &until);
        if (c->pending) {
            pthread_mutex_unlock(&c->lock);
            return C_TIMEOUT;
        }
        if (reply)
            *reply = c->reply;
    }
    pthread_mutex_unlock(&c->lock);
    return C_SUCCESS;
}

int mmss_send_message(conn_t *c, mms_info_t *mi, reply_info_t *reply)
{
    unsigned char *pdu;
    int size;
    if (!c || !mi || !mi->msg || !mi->mmsc_uri)
        return C_INVALID_ARG;
    if (mms_message_encode(mi->msg, &pdu, &size) != ERR_OK)
        return C_ENCODE;
    return exchange(c, 1, mi->mmsc_uri, pdu, size, mi->headers, reply);
}

int mmss_retrieve_message_ex(conn_t *c, mms_uri_t *mu, reply_info_t *reply)
{
    if (!c || !mu || !mu->msg_uri)
        return C_INVALID_ARG;
    return exchange(c, 0, mu->msg_uri, NULL, 0, mu->headers, reply);
}
