/*
 * PridaViaDLL: turns the binary messages that the message scripts do not read (RTKSTATUS1B,
 * MBRTK1B, NAVCONFIG1B, ALM1B, EPHEM1B) into lines of text for the data parsing tab.
 *
 * <M>SetMessage keeps a copy of a message as the program received it: the u16 length, which
 * counts itself, then the payload. <M>GetDumpString writes the payload's fields, separated by
 * tabs, and returns the number of bytes written. Each payload is laid out as its format says,
 * little-endian, one letter a field: B u8, b i8, H u16, h i16, I u32, i i32, f float, d double;
 * "*n" is a run of u8 values counted by field n (from 0).
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#if defined(_WIN32)
#define EXPORT __declspec(dllexport)
#else
#define EXPORT __attribute__((visibility("default")))
#endif

#define MAX_MESSAGE 4098
#define MAX_FIELDS 128

typedef struct
{
    unsigned char data[MAX_MESSAGE];
    int size;
} Message;

static Message rtkstatus1b, mbrtk1b, navconfig1b, alm1b, ephem1b;

static const char RTKSTATUS1B_FORMAT[] = "HdBBBBHBBBBBfBBBdddfBBBBBB";
static const char MBRTK1B_FORMAT[] = "HIfBdHBBBBBffdddffffffHH";
static const char NAVCONFIG1B_FORMAT[] = "HdBBfBBBfBfBBBBBBBBBBBBHHHHBHHBfffHHBBfBBBBBBBBBBfBBBfBIIBBBBBIBIBB*65*66";
/* The almanac names its satellite system in field 2. */
static const char ALM1B_FORMAT[] = "HIBBBIHddddddddd";
/* An ephemeris starts with its satellite system (0 GPS, 1 Galileo, 2 SBAS, 3 GLONASS, 4 BeiDou,
 * 5 QZSS); the fields that follow depend on it. */
static const char *EPHEM1B_FORMATS[] = {
    "HdBBBHBBBBBHHddddddddddddIIddddddd",
    "HdBBBHBBBHHdddddddddddddIIddddddd",
    "BHdBBBBIBddddddddddd",
    "HdBBBBBIIdddddddddddBBBBBBdHBbb",
    "HdBBBHBBBHHdddddddddddddIIddddddd",
    "HdBBBHBBBBBHHddddddddddddIIddddddd",
};

static int store(Message *message, const unsigned char *data, int size)
{
    if (data == NULL || size < 2 || size > MAX_MESSAGE || (data[0] | data[1] << 8) != size)
    {
        message->size = 0;
        return 0;
    }
    memcpy(message->data, data, size);
    message->size = size;
    return 1;
}

/* Appends text to out, as far as it fits. */
static void put(char *out, int bufferlen, int *written, const char *text)
{
    int length = (int)strlen(text);
    if (*written + length > bufferlen)
    {
        length = bufferlen - *written;
    }
    memcpy(out + *written, text, length);
    *written += length;
}

/* Writes the fields of format read from the payload at offset; 0 when the payload ends first. */
static int dump(const Message *message, int offset, const char *format, char *out, int bufferlen)
{
    const unsigned char *p = message->data;
    double values[MAX_FIELDS];
    int fields = 0, written = 0, at = 2 + offset;
    char text[64];

    if (out == NULL || bufferlen <= 0 || message->size == 0)
    {
        return 0;
    }
    while (*format && fields < MAX_FIELDS)
    {
        static const char sizes[] = "B1b1H2h2I4i4f4d8";
        char code = *format++;
        long count = 1;
        const char *size = strchr(sizes, code);

        if (code == '*')
        {
            count = (long)values[strtol(format, (char **)&format, 10)];
            code = 'B';
            size = sizes;
        }
        if (size == NULL || at + count * (size[1] - '0') > message->size)
        {
            return 0;
        }
        for (; count > 0; count--)
        {
            union { uint8_t b[8]; uint16_t u16; int16_t i16; uint32_t u32; int32_t i32; float f; double d; } v;
            memcpy(v.b, p + at, size[1] - '0');
            at += size[1] - '0';
            switch (code)
            {
            case 'B': values[fields] = v.b[0]; snprintf(text, sizeof text, "%u", v.b[0]); break;
            case 'b': values[fields] = (int8_t)v.b[0]; snprintf(text, sizeof text, "%d", (int8_t)v.b[0]); break;
            case 'H': values[fields] = v.u16; snprintf(text, sizeof text, "%u", v.u16); break;
            case 'h': values[fields] = v.i16; snprintf(text, sizeof text, "%d", v.i16); break;
            case 'I': values[fields] = v.u32; snprintf(text, sizeof text, "%u", v.u32); break;
            case 'i': values[fields] = v.i32; snprintf(text, sizeof text, "%d", v.i32); break;
            case 'f': values[fields] = v.f; snprintf(text, sizeof text, "%.7g", v.f); break;
            default: values[fields] = v.d; snprintf(text, sizeof text, "%.12g", v.d); break;
            }
            if (written > 0)
            {
                put(out, bufferlen, &written, "\t");
            }
            put(out, bufferlen, &written, text);
        }
        fields++;
    }
    return written;
}

EXPORT int RTKSTATUS1BSetMessage(unsigned char *data, int size) { return store(&rtkstatus1b, data, size); }
EXPORT int RTKSTATUS1BGetDumpString(char *out, int bufferlen) { return dump(&rtkstatus1b, 0, RTKSTATUS1B_FORMAT, out, bufferlen); }

EXPORT int MBRTK1BSetMessage(unsigned char *data, int size) { return store(&mbrtk1b, data, size); }
EXPORT int MBRTK1BGetDumpString(char *out, int bufferlen) { return dump(&mbrtk1b, 0, MBRTK1B_FORMAT, out, bufferlen); }

EXPORT int NAVCONFIG1BSetMessage(unsigned char *data, int size) { return store(&navconfig1b, data, size); }
EXPORT int NAVCONFIG1BGetDumpString(char *out, int bufferlen) { return dump(&navconfig1b, 0, NAVCONFIG1B_FORMAT, out, bufferlen); }

EXPORT int ALM1BSetMessage(unsigned char *data, int size) { return store(&alm1b, data, size) && size >= 2 + 7; }
EXPORT int ALM1BGetDumpString(char *out, int bufferlen) { return dump(&alm1b, 0, ALM1B_FORMAT, out, bufferlen); }
EXPORT unsigned char ALM1BGetGNSSType(void) { return alm1b.size >= 2 + 7 ? alm1b.data[2 + 6] : 0; }

EXPORT int EPHEM1BSetMessage(unsigned char *data, int size) { return store(&ephem1b, data, size) && size >= 3 && data[2] <= 5; }
EXPORT unsigned char EPHEM1BGetGNSSType(void) { return ephem1b.size >= 3 ? ephem1b.data[2] : 0; }
EXPORT int EPHEM1BGetDumpString(char *out, int bufferlen)
{
    return EPHEM1BGetGNSSType() <= 5 ? dump(&ephem1b, 1, EPHEM1B_FORMATS[EPHEM1BGetGNSSType()], out, bufferlen) : 0;
}
