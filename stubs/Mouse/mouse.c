/* Stand-in for the USB gaming mouse (VID 0738, PID 0C13, vendor interface mi_03, 134-byte
 * reports) and for the Windows calls that reach it: setupapi.dll, hid.dll, kernel32.dll and
 * user32.dll. It is built as libmouse.so; libsetupapi.so, libhid.so, libkernel32.so and
 * libuser32.so only link to it, so every name Mono resolves shares this one mouse.
 *
 * The mouse keeps its memory in the process: one flat memory (settings bytes, the selected
 * profile at 0x94, profiles from 512 on, 2048 bytes each, the memory blocks of 128 bytes from 0,
 * macros of 256 bytes from 0x10000), the sensor registers, the LED test colours and the button
 * test mode. A feature report with id 0x0C is a command; the next GetFeature reads its reply,
 * 0C B0 and the request echoed from byte 1 on, with what a read returns laid over it.
 * MOUSE_VERSION (hex, e.g. 0013) sets the version number; 0014 when unset.
 * mouse_input(report, length) queues an input report, as the mouse sends one, on every open
 * handle; ReadFile takes them in turn. */
#include <pthread.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <time.h>
#include <unistd.h>

#define LEN 134           /* input, output and feature report length */
#define BIG 2054          /* the longest reply: a whole profile after a 5-byte header */
#define MEM 0x20000
#define MACROS 0x10000
#define HANDLES 64
#define QUEUE 32

static const char PATH[] = "\\\\?\\hid#vid_0738&pid_0c13&mi_03#7&2a0c5e1b&0&0000#{4d1e55b2-f16f-11cf-88cb-001111000030}";
static const char RAWNAME[] = "\\\\?\\HID#VID_0738&PID_0C13&MI_03#7&2A0C5E1B&0&0000#{4d1e55b2-f16f-11cf-88cb-001111000030}";

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static pthread_cond_t arrived = PTHREAD_COND_INITIALIZER;
static unsigned char mem[MEM], sensor[256] = { 0x47 }, led[8][3], reply[BIG] = { 0x0C };
static int buttontest, battery = 100, cursor[2], window, preparsed;
static long serial;
static struct { intptr_t id; int head, count; unsigned char q[QUEUE][LEN]; } h[HANDLES];

static unsigned version(void)
{
    const char *v = getenv("MOUSE_VERSION");
    return v ? (unsigned)strtoul(v, NULL, 16) : 0x0014;
}

/* The slot of an open handle, or -1. */
static int slot(void *hd)
{
    for (int i = 0; i < HANDLES; i++)
        if (h[i].id && h[i].id == (intptr_t)hd)
            return i;
    return -1;
}

static void queue(const unsigned char *r, int n)
{
    for (int i = 0; i < HANDLES; i++)
        if (h[i].id && h[i].count < QUEUE)
        {
            unsigned char *d = h[i].q[(h[i].head + h[i].count++) % QUEUE];
            memset(d, 0, LEN);
            memcpy(d, r, n < LEN ? n : LEN);
        }
    pthread_cond_broadcast(&arrived);
}

/* A block write stores 128 bytes from request byte 5 (a whole profile when the report holds
 * one); a block read lays the stored bytes over the reply from byte 5 on. */
static void block(const unsigned char *q, int len, long addr, int write)
{
    long n = write ? (len >= 5 + 2048 ? 2048 : 128) : BIG - 5;
    if (addr >= MEM)
        return;
    if (n > MEM - addr)
        n = MEM - addr;
    if (write)
        memcpy(mem + addr, q + 5, n);
    else
        memcpy(reply + 5, mem + addr, n);
}

static void command(const unsigned char *rq, int len)
{
    static unsigned char q[BIG];
    static const unsigned char started[] = { 3, 0xAB, 0 }, succeeded[] = { 3, 0xAB, 1 };
    unsigned v = version();
    if (len > BIG)
        len = BIG;
    memset(q, 0, BIG);
    memcpy(q, rq, len);
    memset(reply, 0, BIG);
    reply[0] = 0x0C;
    reply[1] = 0xB0;
    memcpy(reply + 2, q + 1, BIG - 2);
    long a = q[2] | q[3] << 8 | q[4] << 16;
    switch (q[1])
    {
    case 0xDF: /* read byte */
        reply[6] = a < MEM ? mem[a] : 0xFF;
        break;
    case 0xDE: /* write byte; versions 4000-4099 and 7500-7599 take a 2-byte address */
        if ((v >= 0x4000 && v <= 0x4099) || (v >= 0x7500 && v <= 0x7599))
        {
            a &= 0xFFFF;
            reply[5] = 0;
            reply[6] = q[4];
        }
        if (a < MEM)
            mem[a] = reply[6];
        break;
    case 0xC5: /* sensor register: 01 reads, 00 writes */
        if (q[2] == 0)
            sensor[q[3]] = q[4];
        reply[6] = sensor[q[3]];
        break;
    case 0xC7: /* profile block: 01 writes, 00 reads profile q[3], chunk q[4] */
        block(q, len, 512 + q[3] * 2048L + q[4] * 128L, q[2]);
        break;
    case 0xC8: /* memory block q[3] */
        block(q, len, q[3] * 128L, q[2]);
        break;
    case 0xC6: /* macro q[3], half q[4] */
        block(q, len, MACROS + q[3] * 256L + q[4] * 128L, q[2]);
        break;
    case 0xC4: /* control */
        switch (q[2])
        {
        case 0x03: /* LED: 02 03 led r g b is the test colour */
            if (q[3] == 2 && q[4] == 3)
                memcpy(led[q[5] & 7], q + 6, 3);
            break;
        case 0x06: /* 01/00 button test on/off; 07 calibrate */
            if (q[3] == 7)
            {
                queue(started, 3);
                queue(succeeded, 3);
            }
            else
                buttontest = q[3];
            break;
        case 0x08: /* firmware version; [4] is that of the part asked for (0 main, 2 RF: none) */
            reply[2] = 0x55;
            reply[3] = v & 0xFF;
            reply[4] = q[3] == 0 ? v & 0xFF : 0;
            break;
        case 0x11: /* battery */
            reply[2] = battery;
            break;
        }
        break;
    }
}

void mouse_input(const unsigned char *report, int length)
{
    pthread_mutex_lock(&lock);
    queue(report, length);
    pthread_mutex_unlock(&lock);
}

/* setupapi.dll: one HID interface, the mouse's. */
void *SetupDiGetClassDevs(const void *guid, const char *enumerator, void *parent, uint32_t flags)
{
    return (void *)PATH;
}

int SetupDiEnumDeviceInterfaces(void *set, void *info, const unsigned char *guid, uint32_t index, unsigned char *data)
{
    if (index != 0)
        return 0;
    memcpy(data + 4, guid, 16);
    *(int32_t *)(data + 20) = 1;
    return 1;
}

int SetupDiGetDeviceInterfaceDetail(void *set, void *data, char *detail, uint32_t size, uint32_t *required, void *info)
{
    *required = 4 + sizeof PATH;
    if (!detail || size < 4 + sizeof PATH)
        return 0;
    memcpy(detail + 4, PATH, sizeof PATH);
    return 1;
}

int SetupDiDestroyDeviceInfoList(void *set)
{
    return 1;
}

/* kernel32.dll */
void *CreateFile(const char *name, uint32_t access, uint32_t share, void *security, uint32_t disposition, uint32_t flags, void *templ)
{
    intptr_t id = -1;
    pthread_mutex_lock(&lock);
    for (int i = 0; i < HANDLES && id == -1; i++)
        if (!h[i].id && strcasecmp(name, PATH) == 0)
        {
            id = h[i].id = 0x100 + (++serial) * HANDLES + i;
            h[i].head = h[i].count = 0;
        }
    pthread_mutex_unlock(&lock);
    return (void *)id;
}

int CloseHandle(void *hd)
{
    pthread_mutex_lock(&lock);
    int i = slot(hd);
    if (i >= 0)
        h[i].id = 0;
    pthread_mutex_unlock(&lock);
    return i >= 0;
}

/* An output report on the interrupt pipe: a command whose reply comes back as an input report. */
int WriteFile(void *hd, const unsigned char *buf, uint32_t n, uint32_t *done, void *overlapped)
{
    pthread_mutex_lock(&lock);
    int ok = slot(hd) >= 0 && n > 0 && buf[0] == 0x0C;
    if (ok)
    {
        command(buf, n);
        queue(reply, LEN);
        *done = n;
    }
    pthread_mutex_unlock(&lock);
    return ok;
}

/* The next input report of this handle; waits up to 100 ms for one, then fails as a timeout. */
int ReadFile(void *hd, unsigned char *buf, uint32_t n, uint32_t *done, void *overlapped)
{
    struct timespec until;
    clock_gettime(CLOCK_REALTIME, &until);
    until.tv_nsec += 100000000;
    if (until.tv_nsec >= 1000000000)
    {
        until.tv_sec++;
        until.tv_nsec -= 1000000000;
    }
    pthread_mutex_lock(&lock);
    int i = slot(hd);
    while (i >= 0 && h[i].count == 0 && pthread_cond_timedwait(&arrived, &lock, &until) == 0)
        i = slot(hd);
    int ok = i >= 0 && h[i].count > 0;
    *done = 0;
    if (ok)
    {
        *done = n < LEN ? n : LEN;
        memcpy(buf, h[i].q[h[i].head], *done);
        h[i].head = (h[i].head + 1) % QUEUE;
        h[i].count--;
    }
    pthread_mutex_unlock(&lock);
    return ok;
}

unsigned short GetSystemDefaultLangID(void)
{
    const char *l = getenv("LANG");
    if (l && strncmp(l, "de", 2) == 0)
        return 0x0407;
    if (l && strncmp(l, "ja", 2) == 0)
        return 0x0411;
    return 0x0409;
}

/* hid.dll */
int HidD_GetAttributes(void *hd, unsigned char *attributes)
{
    uint16_t ids[3] = { 0x0738, 0x0C13, (uint16_t)version() };
    pthread_mutex_lock(&lock);
    int ok = slot(hd) >= 0;
    pthread_mutex_unlock(&lock);
    if (ok)
    {
        *(int32_t *)attributes = 12;
        memcpy(attributes + 4, ids, sizeof ids);
    }
    return ok;
}

int HidD_GetPreparsedData(void *hd, void **data)
{
    *data = &preparsed;
    return 1;
}

int HidP_GetCaps(void *preparsed, uint16_t *caps)
{
    memset(caps, 0, 64);
    caps[0] = 0x01;   /* usage */
    caps[1] = 0xFFC0; /* vendor usage page */
    caps[2] = caps[3] = caps[4] = LEN;
    return 0x00110000; /* HIDP_STATUS_SUCCESS */
}

int HidD_FreePreparsedData(void *preparsed)
{
    return 1;
}

static int wide(unsigned char *buf, uint32_t len, const char *s)
{
    memset(buf, 0, len);
    for (uint32_t i = 0; s[i] && 2 * i + 3 < len; i++)
        buf[2 * i] = s[i];
    return 1;
}

int HidD_GetProductString(void *hd, unsigned char *buf, uint32_t len)
{
    return wide(buf, len, "Gaming Mouse");
}

int HidD_GetManufacturerString(void *hd, unsigned char *buf, uint32_t len)
{
    return wide(buf, len, "Mouse Maker");
}

int HidD_SetFeature(void *hd, const unsigned char *buf, uint32_t len)
{
    pthread_mutex_lock(&lock);
    int ok = slot(hd) >= 0 && len > 0 && buf[0] == 0x0C;
    if (ok)
        command(buf, len);
    pthread_mutex_unlock(&lock);
    return ok;
}

int HidD_SetOutputReport(void *hd, const unsigned char *buf, uint32_t len)
{
    return HidD_SetFeature(hd, buf, len);
}

int HidD_GetFeature(void *hd, unsigned char *buf, uint32_t len)
{
    pthread_mutex_lock(&lock);
    int ok = slot(hd) >= 0 && len > 0 && buf[0] == 0x0C;
    if (ok)
        memcpy(buf, reply, len < BIG ? len : BIG);
    pthread_mutex_unlock(&lock);
    return ok;
}

/* user32.dll */
int RegisterRawInputDevices(const void *devices, uint32_t count, uint32_t size)
{
    return 1;
}

int SetCursorPos(int x, int y)
{
    cursor[0] = x;
    cursor[1] = y;
    return 1;
}

void *GetForegroundWindow(void)
{
    return &window;
}

uint32_t GetWindowThreadProcessId(void *window, uint32_t *process)
{
    *process = (uint32_t)getpid();
    return (uint32_t)getpid();
}

/* RIDI_DEVICENAME of the mouse's raw input device. */
uint32_t GetRawInputDeviceInfo(void *device, uint32_t command, char *data, uint32_t *size)
{
    if (command != 0x20000007)
        return (uint32_t)-1;
    if (!data || *size < sizeof RAWNAME)
    {
        *size = sizeof RAWNAME;
        return data ? (uint32_t)-1 : 0;
    }
    memcpy(data, RAWNAME, sizeof RAWNAME);
    return sizeof RAWNAME - 1;
}
