/* Stand-in for the amplifier's USB interface library (intfac32.dll) on these machines, built as
 * libintfac32.so. It simulates the link and one six-channel strain-gauge amplifier behind it: exactly
 * one USB device (serial QD41000417, name QUADELIA), opened by its serial number; text commands end
 * in CR LF and every answer is one CR LF line, read up to LF (-10 when nothing is there); binary
 * reads return exactly the asked length or -10. The amplifier keeps the channel selection (CHS) and
 * per channel the filters (ASF, AFS), excitation and sensitivity (ASA), signal selection (ASS: 1 Cal
 * signal 2.0 mV/V, 2 measuring signal, 3 Null signal 0 mV/V) and limit switches (LIV), and answers
 * the queries from them. A bad command answers ? and EST? then gives its error number (10003 unknown,
 * 10004 parameter count, 10005 value, 10008 not executable, 10010 not a number).
 * STR<mask>,<status>,<ascii 0>,<rate 1..16> starts a stream of lines at the rate's frequency;
 * STR? counts the lines ready, STR?n sends n of them as #4<len> binary (per channel a status byte,
 * bit 5 overload, and a 24-bit value = mV/V / range * 7680000, range 2.5/5/10 mV/V by sensitivity;
 * then a 32-bit line status: low 16 bits the line number, bits 28-31 the 1-based channel fed with
 * Cal or Null, bit 27 set for Cal), STR?0 sends the last block again.
 * Inputs in mV/V come from intfac32-inputs.txt in the working folder, reread when it changes: per line
 * "<channel 1..6> <mV/V>", or plain numbers for channel 1, 2, ... in turn; # starts a comment.
 * Channels it does not name move on a slow sine around 0.1 mV/V * channel number. The same file
 * gives the states of the transducers, the sync cable and the board, on lines of their own:
 * "tid <channel> detected" or "tid <channel> error" (XST?), "sync <master 0..4> <slave 0..1>
 * [<steps left>]" (SYN?, not connected without one) and "temperature <1..6> <degrees Celsius>"
 * (MEV?, room temperature without one). */
#define _POSIX_C_SOURCE 200809L
#include <ctype.h>
#include <math.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <time.h>

#define NCH 6
#define ALLCHANNELS 63
#define FULLSCALE 7680000.0
#define MAXCOUNT 8388607
#define MAXLINES 4096
#define QUEUESIZE 65536
#define CALMVV 2.0
#define ROOMTEMPERATURE 23.0
#define TIDDETECTED 0x0800
#define TIDERROR 0x1000
#define INPUTFILE "intfac32-inputs.txt"

#define E_UNKNOWN "10003"
#define E_PARAMCOUNT "10004"
#define E_VALUE "10005"
#define E_NOTEXECUTABLE "10008"
#define E_NOTNUMBER "10010"

static const char *serialNumber = "QD41000417";
static const char *deviceName = "QUADELIA";
static const char *firmwareVersion = "1.30";
static const char *filterList[2] = {
    "0.05,0.10,0.20,0.50,1.00,2.00,5.00,10.00,20.00,50.00,100.00,200.00,500.00,1000.00",
    "0.50,1.00,2.00,5.00,10.00,20.00,50.00,100.00,200.00,500.00,1000.00,2000.00"};
static const int filterCount[2] = {14, 12};
static const char *excitationList = " 2.5 5.010.0";
static const double measuringRange[3] = {2.5, 5.0, 10.0};
static const double lineRate[16] = {9600, 4800, 2400, 1200, 600, 300, 150, 75, 37.5, 18.75, 10, 5, 2.5, 1.2, 1, 0.6};

struct channel
{
    int filterFrequency[2], filterCharacteristic[2], activeFilter, excitation, sensitivity, signal;
    int limitActive[4], limitSignal[4], limitClose[4], limitOpen[4];
    int changed;
};

struct usbDeviceName
{
    char serialNumber[255];
    char deviceName[255];
};

static struct channel channels[NCH];
static int initialized, opened, timeoutMs = 1000, probeLink = 3, selected = 1;
static const char *lastError = "0";

static unsigned char outQueue[QUEUESIZE];
static int outLength;
static char inLine[4096];
static int inLength;

static int streaming, streamMask, streamStatus;
static double streamStart, streamHz;
static long long linesTaken;
static unsigned char lastBlock[10016];
static int lastBlockLength;

static uint32_t updateSum;

static double fileInput[NCH];
static int fileHas[NCH], fileSeen;
static int fileTID[NCH], fileSync[3];
static double fileTemperature[6];
static int fileHasTemperature[6];
static struct timespec fileTime;
static off_t fileSize;

static double now(void)
{
    struct timespec t;
    clock_gettime(CLOCK_MONOTONIC, &t);
    return t.tv_sec + t.tv_nsec / 1e9;
}

static void initialize(void)
{
    int c, j;
    if (initialized)
        return;
    initialized = 1;
    for (c = 0; c < NCH; c++)
    {
        memset(&channels[c], 0, sizeof channels[c]);
        channels[c].filterFrequency[0] = channels[c].filterFrequency[1] = 7;
        channels[c].activeFilter = 1;
        channels[c].excitation = 2;
        channels[c].sensitivity = 1;
        channels[c].signal = 2;
        for (j = 0; j < 4; j++)
        {
            channels[c].limitSignal[j] = 5;
            channels[c].limitClose[j] = -3840000;
            channels[c].limitOpen[j] = 3840000;
        }
    }
}

static void forgetInputs(void)
{
    memset(fileHas, 0, sizeof fileHas);
    memset(fileTID, 0, sizeof fileTID);
    memset(fileSync, 0, sizeof fileSync);
    memset(fileHasTemperature, 0, sizeof fileHasTemperature);
}

/* Rereads the input file when its time stamp or size changed; a missing file leaves all defaults. */
static void readInputs(void)
{
    struct stat st;
    FILE *f;
    char line[512], state[16], *s, *e, *hash;
    double v[NCH + 1], degrees;
    int n, i, next = 0, number, master, slave, steps;

    if (stat(INPUTFILE, &st) != 0)
    {
        forgetInputs();
        fileSeen = 0;
        return;
    }
    if (fileSeen && st.st_mtim.tv_sec == fileTime.tv_sec && st.st_mtim.tv_nsec == fileTime.tv_nsec && st.st_size == fileSize)
        return;
    f = fopen(INPUTFILE, "r");
    if (!f)
        return;
    fileSeen = 1;
    fileTime = st.st_mtim;
    fileSize = st.st_size;
    forgetInputs();
    while (fgets(line, sizeof line, f))
    {
        hash = strchr(line, '#');
        if (hash)
            *hash = 0;
        if (sscanf(line, " tid %d %15s", &number, state) == 2 && number >= 1 && number <= NCH)
        {
            fileTID[number - 1] = strcmp(state, "error") == 0 ? TIDDETECTED | TIDERROR : strcmp(state, "detected") == 0 ? TIDDETECTED : 0;
            continue;
        }
        steps = 0;
        if (sscanf(line, " sync %d %d %d", &master, &slave, &steps) >= 2)
        {
            fileSync[0] = master;
            fileSync[1] = slave;
            fileSync[2] = steps;
            continue;
        }
        if (sscanf(line, " temperature %d %lf", &number, &degrees) == 2 && number >= 1 && number <= 6)
        {
            fileTemperature[number - 1] = degrees;
            fileHasTemperature[number - 1] = 1;
            continue;
        }
        for (n = 0, s = line; n < NCH + 1; s = e)
        {
            v[n] = strtod(s, &e);
            if (e == s)
                break;
            n++;
        }
        if (n == 2 && v[0] == floor(v[0]) && v[0] >= 1 && v[0] <= NCH)
        {
            next = (int)v[0];
            fileInput[next - 1] = v[1];
            fileHas[next - 1] = 1;
            continue;
        }
        for (i = 0; i < n && next < NCH; i++, next++)
        {
            fileInput[next] = v[i];
            fileHas[next] = 1;
        }
    }
    fclose(f);
}

/* The signal at the channel's input in mV/V at time t, after its signal selection. */
static double inputMVPerV(int c, double t)
{
    if (channels[c].signal == 1)
        return CALMVV;
    if (channels[c].signal == 3)
        return 0.0;
    if (fileHas[c])
        return fileInput[c];
    return 0.1 * (c + 1) + 0.05 * sin(6.283185307179586 * t / (10.0 + 2 * c));
}

/* The 24-bit count for channel c at time t; sets bit 5 of *status when it is beyond 24 bits. */
static long counts(int c, double t, int *status)
{
    double v = inputMVPerV(c, t) / measuringRange[channels[c].sensitivity - 1] * FULLSCALE;
    *status = 0;
    if (v > MAXCOUNT || v < -MAXCOUNT)
    {
        *status = 0x20;
        return v > 0 ? MAXCOUNT : -MAXCOUNT;
    }
    return lround(v);
}

/* Bits 28-31: the lowest 1-based channel fed with Cal or Null; bit 27 set for Cal. */
static uint32_t calNullBits(void)
{
    int c;
    for (c = 0; c < NCH; c++)
    {
        if (channels[c].signal == 1)
            return ((uint32_t)(c + 1) << 28) | (1u << 27);
        if (channels[c].signal == 3)
            return (uint32_t)(c + 1) << 28;
    }
    return 0;
}

static int put(const void *data, int length)
{
    if (outLength + length > QUEUESIZE)
        return 0;
    memcpy(outQueue + outLength, data, length);
    outLength += length;
    return 0;
}

static int answer(const char *text)
{
    put(text, (int)strlen(text));
    return put("\r\n", 2);
}

static int fail(const char *error)
{
    lastError = error;
    return answer("?");
}

static int popcount(int mask)
{
    int n = 0;
    for (; mask; mask >>= 1)
        n += mask & 1;
    return n;
}

static int firstSelected(void)
{
    int c;
    for (c = 0; c < NCH; c++)
        if (selected & (1 << c))
            return c;
    return -1;
}

/* Lines the stream holds now; when more than MAXLINES wait, the oldest are lost (a gap in the line number). */
static long long linesReady(void)
{
    long long total = (long long)((now() - streamStart) * streamHz);
    if (total - linesTaken > MAXLINES)
        linesTaken = total - MAXLINES;
    return total - linesTaken;
}

static int sendLines(int n)
{
    int length = n * (popcount(streamMask) + streamStatus) * 4, p, c, k, status;
    long value;
    long long line;
    uint32_t lineStatus, calNull = calNullBits();
    double t;

    readInputs();
    p = sprintf((char *)lastBlock, "#4%04d", length);
    for (k = 0; k < n; k++)
    {
        line = linesTaken + k;
        t = streamStart + line / streamHz;
        for (c = 0; c < NCH; c++)
        {
            if (!(streamMask & (1 << c)))
                continue;
            value = counts(c, t, &status);
            lastBlock[p++] = (unsigned char)status;
            lastBlock[p++] = (unsigned char)(value >> 16);
            lastBlock[p++] = (unsigned char)(value >> 8);
            lastBlock[p++] = (unsigned char)value;
        }
        if (streamStatus)
        {
            lineStatus = ((uint32_t)line & 0xFFFF) | calNull;
            lastBlock[p++] = (unsigned char)(lineStatus >> 24);
            lastBlock[p++] = (unsigned char)(lineStatus >> 16);
            lastBlock[p++] = (unsigned char)(lineStatus >> 8);
            lastBlock[p++] = (unsigned char)lineStatus;
        }
    }
    lastBlock[p++] = '\r';
    lastBlock[p++] = '\n';
    lastBlockLength = p;
    linesTaken += n;
    return put(lastBlock, p);
}

static int stream(long *p, int np)
{
    if (np == 4)
    {
        if (p[0] < 1 || p[0] > ALLCHANNELS || (p[1] != 0 && p[1] != 1) || p[2] != 0 || p[3] < 1 || p[3] > 16)
            return fail(E_VALUE);
        streamMask = (int)p[0];
        streamStatus = (int)p[1];
        streamHz = lineRate[p[3] - 1];
        streamStart = now();
        linesTaken = 0;
        lastBlockLength = 0;
        streaming = 1;
        return answer("0");
    }
    return fail(E_PARAMCOUNT);
}

static int streamQuery(long *p, int np)
{
    char text[32];
    long long ready;
    if (np > 1)
        return fail(E_PARAMCOUNT);
    if (np == 1 && p[0] == 0)
    {
        if (!lastBlockLength)
            return fail(E_NOTEXECUTABLE);
        return put(lastBlock, lastBlockLength);
    }
    if (!streaming)
        return fail(E_NOTEXECUTABLE);
    ready = linesReady();
    if (np == 0)
    {
        sprintf(text, "%lld", ready);
        return answer(text);
    }
    if (p[0] < 0 || p[0] > ready || p[0] * (popcount(streamMask) + streamStatus) * 4 > 9999)
        return fail(E_VALUE);
    return sendLines((int)p[0]);
}

static int update(long *p, int np)
{
    int i;
    if (np == 0)
        updateSum = 0;
    else if (np == 1)
    {
        /* Closes a packet: the value sent is the sum of the words received since, plus one. */
        int ok = (int32_t)(updateSum + 1) == (int32_t)p[0];
        updateSum = 0;
        if (!ok)
            return fail(E_VALUE);
    }
    else if (np == 2 || np == 17)
    {
        for (i = 1; i < np; i++)
            updateSum += (uint32_t)p[i];
    }
    else
        return fail(E_PARAMCOUNT);
    return answer("0");
}

#define FOR_SELECTED(c) for (c = 0; c < NCH; c++) if (selected & (1 << c))

static int execute(char *command)
{
    long p[20];
    int np = 0, query, c, i, first;
    char mnemonic[4], text[256], *s, *e;

    for (s = command; *s; s++)
        *s = (char)toupper((unsigned char)*s);
    if (strlen(command) < 3)
        return fail(E_UNKNOWN);
    memcpy(mnemonic, command, 3);
    mnemonic[3] = 0;
    query = command[3] == '?';
    for (s = command + 3 + query; *s; s = e + 1)
    {
        if (np == 20)
            return fail(E_PARAMCOUNT);
        p[np++] = strtol(s, &e, 10);
        if (e == s || (*e != ',' && *e != 0))
            return fail(E_NOTNUMBER);
        if (*e == 0)
            break;
    }
    first = firstSelected();

#define IS(m, q) (strcmp(mnemonic, m) == 0 && query == q)
#define NEED(n) if (np != n) return fail(E_PARAMCOUNT)
#define RANGE(v, lo, hi) if ((v) < (lo) || (v) > (hi)) return fail(E_VALUE)
#define CHANNEL() if (first < 0) return fail(E_NOTEXECUTABLE)

    if (IS("EST", 1))
    {
        NEED(0);
        answer(lastError);
        lastError = "0";
    }
    else if (IS("PSL", 0))
    {
        NEED(1);
        RANGE(p[0], 2, 3);
        probeLink = (int)p[0];
        answer("0");
    }
    else if (IS("IDN", 1))
    {
        NEED(0);
        sprintf(text, "SELDAVIK,%s,%s,%s", deviceName, serialNumber, firmwareVersion);
        answer(text);
    }
    else if (IS("CHS", 0))
    {
        NEED(1);
        RANGE(p[0], 1, ALLCHANNELS);
        selected = (int)p[0];
        answer("0");
    }
    else if (IS("CHS", 1))
    {
        NEED(1);
        RANGE(p[0], 0, 1);
        sprintf(text, "%d", p[0] == 0 ? ALLCHANNELS : selected);
        /* Reading the available channels leaves no channel selected, as HardwareProxy expects. */
        if (p[0] == 0)
            selected = 0;
        answer(text);
    }
    else if (IS("ASF", 0))
    {
        NEED(3);
        RANGE(p[0], 1, 2);
        RANGE(p[2], 0, 1);
        RANGE(p[1], 1, filterCount[p[2]]);
        CHANNEL();
        FOR_SELECTED(c)
        {
            channels[c].filterFrequency[p[0] - 1] = (int)p[1];
            channels[c].filterCharacteristic[p[0] - 1] = (int)p[2];
            channels[c].changed = 1;
        }
        answer("0");
    }
    else if (IS("ASF", 1))
    {
        if (np == 2 && p[0] == 0)
        {
            RANGE(p[1], 0, 1);
            return answer(filterList[p[1]]);
        }
        NEED(1);
        RANGE(p[0], 1, 2);
        CHANNEL();
        sprintf(text, "%ld,%d,%d", p[0], channels[first].filterFrequency[p[0] - 1], channels[first].filterCharacteristic[p[0] - 1]);
        answer(text);
    }
    else if (IS("AFS", 0))
    {
        NEED(1);
        RANGE(p[0], 1, 2);
        CHANNEL();
        FOR_SELECTED(c)
        {
            channels[c].activeFilter = (int)p[0];
            channels[c].changed = 1;
        }
        answer("0");
    }
    else if (IS("AFS", 1))
    {
        NEED(0);
        CHANNEL();
        sprintf(text, "%d", channels[first].activeFilter);
        answer(text);
    }
    else if (IS("ASA", 0))
    {
        NEED(2);
        RANGE(p[0], 1, 3);
        RANGE(p[1], 1, 3);
        CHANNEL();
        FOR_SELECTED(c)
        {
            channels[c].excitation = (int)p[0];
            channels[c].sensitivity = (int)p[1];
            channels[c].changed = 1;
        }
        answer("0");
    }
    else if (IS("ASA", 1))
    {
        NEED(1);
        RANGE(p[0], 0, 1);
        if (p[0] == 1)
            return answer(excitationList);
        CHANNEL();
        sprintf(text, "%d,%d", channels[first].excitation, channels[first].sensitivity);
        answer(text);
    }
    else if (IS("ASS", 0))
    {
        NEED(1);
        RANGE(p[0], 1, 3);
        CHANNEL();
        FOR_SELECTED(c)
        {
            channels[c].signal = (int)p[0];
            channels[c].changed = 1;
        }
        answer("0");
    }
    else if (IS("LIV", 0))
    {
        NEED(5);
        RANGE(p[0], 1, 4);
        RANGE(p[1], 0, 1);
        RANGE(p[3], -MAXCOUNT, MAXCOUNT);
        RANGE(p[4], -MAXCOUNT, MAXCOUNT);
        CHANNEL();
        FOR_SELECTED(c)
        {
            channels[c].limitActive[p[0] - 1] = (int)p[1];
            channels[c].limitSignal[p[0] - 1] = (int)p[2];
            channels[c].limitClose[p[0] - 1] = (int)p[3];
            channels[c].limitOpen[p[0] - 1] = (int)p[4];
        }
        answer("0");
    }
    else if (IS("STR", 0))
        stream(p, np);
    else if (IS("STR", 1))
        streamQuery(p, np);
    else if (IS("MEV", 1))
    {
        /* The asked ones of the six board temperatures in 1/100 degrees Celsius, each followed by its
         * status 0 = valid: from the input file, else room temperature. */
        NEED(1);
        RANGE(p[0], 1, ALLCHANNELS);
        readInputs();
        text[0] = 0;
        for (i = 0; i < 6; i++)
            if (p[0] & (1 << i))
                sprintf(text + strlen(text), "%s%ld,0", text[0] ? "," : "", lround(100 * (fileHasTemperature[i] ? fileTemperature[i] : ROOMTEMPERATURE)));
        answer(text);
    }
    else if (IS("XST", 1))
    {
        /* Per selected channel: 0x0010 signal beyond the measuring range now, 0x0200 settings changed
         * since the last XST?, 0x0800 TID detected, with 0x1000 TID error (from the input file). */
        NEED(0);
        CHANNEL();
        readInputs();
        text[0] = 0;
        FOR_SELECTED(c)
        {
            counts(c, now(), &i);
            sprintf(text + strlen(text), "%s%d", text[0] ? "," : "", (i ? 0x0010 : 0) | (channels[c].changed ? 0x0200 : 0) | fileTID[c]);
            channels[c].changed = 0;
        }
        answer(text);
    }
    else if (IS("SYN", 1))
    {
        /* Master state and slave state from the input file (0,0: not connected); while the master
         * synchronises (state 2) the steps left follow. */
        NEED(0);
        readInputs();
        sprintf(text, fileSync[0] == 2 ? "%d,%d,%d" : "%d,%d", fileSync[0], fileSync[1], fileSync[2]);
        answer(text);
    }
    else if (IS("UPD", 0))
        update(p, np);
    else if (IS("RES", 0))
    {
        NEED(0);
        streaming = 0;
        lastBlockLength = 0;
        updateSum = 0;
        answer("0");
    }
    else
        fail(E_UNKNOWN);
    return 0;
}

int USB_GetMaxUsbDevice(void)
{
    return 1;
}

int USB_ScanUsbDevice(unsigned int maxCount, struct usbDeviceName *buf)
{
    if (maxCount < 1)
        return 0;
    memset(buf, 0, sizeof *buf);
    strcpy(buf->serialNumber, serialNumber);
    strcpy(buf->deviceName, deviceName);
    return 1;
}

int SELDAVIK_OpenPort(int port, int baud, const char *parity, int data, int stop, int recvBuff)
{
    (void)port, (void)baud, (void)data, (void)stop, (void)recvBuff;
    if (!parity || strcmp(parity, serialNumber) != 0)
        return -1;
    initialize();
    opened = 1;
    return 0;
}

/* Takes text; each line ended by CR or LF is one command, a part without an end waits for the rest. */
int SELDAVIK_WritePort(const char *writeBuf)
{
    const char *s;
    if (!opened)
        return -1;
    for (s = writeBuf; *s; s++)
    {
        if (*s == '\r' || *s == '\n')
        {
            inLine[inLength] = 0;
            if (inLength)
                execute(inLine);
            inLength = 0;
        }
        else if (inLength < (int)sizeof inLine - 1)
            inLine[inLength++] = *s;
    }
    return (int)(s - writeBuf);
}

/* term > 0: text up to and including term, NUL-terminated; term 0: exactly count bytes. Returns 0 or -10. */
int SELDAVIK_ReadPort(char *readBuf, int count, int *status, int *bytesRead, int term)
{
    int n = 0, done;
    if (!opened)
    {
        *status = *bytesRead = 0;
        return *status = -1;
    }
    if (term > 0)
    {
        while (n < outLength && n < count - 1)
            if (outQueue[n++] == term)
                break;
        memcpy(readBuf, outQueue, n);
        readBuf[n] = 0;
        done = n > 0 && outQueue[n - 1] == term;
    }
    else
    {
        n = outLength < count ? outLength : count;
        memcpy(readBuf, outQueue, n);
        done = n == count;
    }
    memmove(outQueue, outQueue + n, outLength - n);
    outLength -= n;
    *bytesRead = n;
    *status = done ? 0 : -10;
    return *status;
}

int SELDAVIK_FlushInQueue(void)
{
    outLength = 0;
    return 0;
}

int SELDAVIK_FlushOutQueue(void)
{
    inLength = 0;
    return 0;
}

int SELDAVIK_GetCurrTimeout(void)
{
    return timeoutMs;
}

int SELDAVIK_SetTimeout(int time)
{
    timeoutMs = time;
    return 0;
}
