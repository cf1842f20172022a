/*
 * STAND-IN, not the maker's library: a simulated backplane of 8-channel analog input modules
 * (slots 0..7), built with gcc into libpac_i8012W.so so that Mono loads it for
 * [DllImport("pac_i8012W.dll")]. All module state lives here, so 002's own imports and the
 * pac8012WNet wrapper see the same modules. The environment variable I8012W_BACKPLANE names a
 * text file, one line a module: "slot v0 v1 ... v7" (input volts, missing ones 0 V).
 * Trigger and timing are not simulated: a started scan always has samples.
 */
#include <math.h>
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define SLOTS 8
#define CHANNELS 8
#define FIFO_DEPTH 2048
#define LIB_VERSION 0x100
#define FIRMWARE_VERSION 3
#define FACTORY_GAIN 32768
#define FACTORY_OFFSET 0

typedef struct {
    int loaded;                 /* the backplane file was read for this slot */
    int present;
    double volts[CHANNELS];
    unsigned short gain[CHANNELS][2];
    short offset[CHANNELS][2];
    int calibrated;             /* gain/offset hold the factory values at least */
    int configured, range, chcnt, trigmode, started, next_channel, trig_out;
    unsigned int rate;
} Module;

static Module modules[SLOTS];
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static const double full_scale[2] = { 5.0, 10.0 };

/* Reads the slot's line of the backplane file again. */
static void load_slot(int slot)
{
    Module *m = &modules[slot];
    const char *path = getenv("I8012W_BACKPLANE");
    FILE *f = path ? fopen(path, "r") : NULL;
    char line[512];

    m->loaded = 1;
    m->present = 0;
    memset(m->volts, 0, sizeof(m->volts));
    if (!f)
        return;
    while (fgets(line, sizeof(line), f)) {
        char *p = line, *end;
        long s = strtol(p, &end, 10);
        int ch;
        if (end == p || s != slot)
            continue;
        m->present = 1;
        for (ch = 0; ch < CHANNELS; ch++) {
            p = end;
            m->volts[ch] = strtod(p, &end);
            if (end == p)
                break;
        }
        break;
    }
    fclose(f);
}

/* The module of a slot, or NULL when the slot holds none. reload: read the file again. */
static Module *module(int slot, int reload)
{
    Module *m;
    int ch;
    if (slot < 0 || slot >= SLOTS)
        return NULL;
    m = &modules[slot];
    if (reload || !m->loaded)
        load_slot(slot);
    if (!m->present)
        return NULL;
    if (!m->calibrated) {
        for (ch = 0; ch < CHANNELS; ch++) {
            m->gain[ch][0] = m->gain[ch][1] = FACTORY_GAIN;
            m->offset[ch][0] = m->offset[ch][1] = FACTORY_OFFSET;
        }
        m->calibrated = 1;
    }
    return m;
}

static int valid(int ch, int range)
{
    return ch >= 0 && ch < CHANNELS && (range == 0 || range == 1);
}

static short clamp(long v)
{
    return (short)(v > 32767 ? 32767 : v < -32768 ? -32768 : v);
}

static short raw_count(Module *m, int ch, int range)
{
    return clamp(lround(m->volts[ch] / full_scale[range] * 32767));
}

static short calibrated_count(Module *m, int ch, int range, short raw)
{
    int v = raw * m->gain[ch][range];
    return clamp((v >> 15) + m->offset[ch][range]);
}

static float count_volts(short count, int range)
{
    return (float)count / 32767 * (float)full_scale[range];
}

#define LOCKED(expr) do { int r_; pthread_mutex_lock(&lock); r_ = (expr); pthread_mutex_unlock(&lock); return r_; } while (0)

short i8012W_LibVersion(void) { return LIB_VERSION; }

const char *i8012W_LibDate(void) { return __DATE__; }

static int init(int slot) { return module(slot, 1) ? 0 : -1; }
int i8012W_Init(int slot) { LOCKED(init(slot)); }

static int firmware(int slot) { return module(slot, 0) ? FIRMWARE_VERSION : -1; }
short i8012W_FirmwareVersion(int slot) { LOCKED(firmware(slot)); }

static int read_gain_offset(int slot, int ch, int range, unsigned short *gain, short *offset)
{
    Module *m = module(slot, 0);
    if (!m || !valid(ch, range))
        return -1;
    *gain = m->gain[ch][range];
    *offset = m->offset[ch][range];
    return 0;
}
int i8012W_ReadGainOffset(int slot, int ch, int range, unsigned short *gain, short *offset)
{
    LOCKED(read_gain_offset(slot, ch, range, gain, offset));
}

static int read_ai(int slot, int ch, int range, float *volts)
{
    Module *m = module(slot, 1);
    if (!m || !valid(ch, range))
        return -1;
    *volts = count_volts(calibrated_count(m, ch, range, raw_count(m, ch, range)), range);
    return 0;
}
int i8012W_ReadAI(int slot, int ch, int range, float *volts) { LOCKED(read_ai(slot, ch, range, volts)); }

static int read_ad_raw(int slot, int chcnt, int range, short *raw)
{
    Module *m = module(slot, 1);
    int ch;
    if (!m || chcnt < 1 || chcnt > CHANNELS || !valid(0, range))
        return -1;
    for (ch = 0; ch < chcnt; ch++)
        raw[ch] = raw_count(m, ch, range);
    return 0;
}
short i8012W_Read_ADRaw(int slot, int chcnt, int range, short *raw) { LOCKED(read_ad_raw(slot, chcnt, range, raw)); }

static int set_gain_offset(int slot, int ch, int range, unsigned short gain, short offset)
{
    Module *m = module(slot, 0);
    if (!m || !valid(ch, range))
        return -1;
    m->gain[ch][range] = gain;
    m->offset[ch][range] = offset;
    return 0;
}
short i8012W_SetGainOffset(short slot, short ch, short range, unsigned short gain, short offset)
{
    LOCKED(set_gain_offset(slot, ch, range, gain, offset));
}

static int read_default_gain_offset(int slot, int ch, int range, unsigned short *gain, short *offset)
{
    if (!module(slot, 0) || !valid(ch, range))
        return -1;
    *gain = FACTORY_GAIN;
    *offset = FACTORY_OFFSET;
    return 0;
}
short i8012W_ReadDefaultGainOffset(short slot, short ch, short range, unsigned short *gain, short *offset)
{
    LOCKED(read_default_gain_offset(slot, ch, range, gain, offset));
}

static int config_magic_scan(int slot, int range, int chcnt, int trigmode, unsigned int rate, unsigned int *real)
{
    Module *m = module(slot, 0);
    if (!m || !valid(0, range) || chcnt < 1 || chcnt > CHANNELS || (trigmode != 0 && trigmode != 1)
        || rate < 20 || rate > 200000)
        return -1;
    m->range = range;
    m->chcnt = chcnt;
    m->trigmode = trigmode;
    m->rate = rate;
    m->configured = 1;
    *real = rate;
    return 0;
}
int i8012W_ConfigMagicScan(int slot, int range, int chcnt, int trigmode, unsigned int rate, unsigned int *real)
{
    LOCKED(config_magic_scan(slot, range, chcnt, trigmode, rate, real));
}

static int start_magic_scan(int slot)
{
    Module *m = module(slot, 1);
    if (!m || !m->configured)
        return -1;
    m->started = 1;
    m->next_channel = 0;
    return 0;
}
int i8012W_StartMagicScan(int slot) { LOCKED(start_magic_scan(slot)); }

static int stop_magic_scan(int slot)
{
    Module *m = module(slot, 0);
    if (!m)
        return -1;
    m->started = 0;
    return 0;
}
int i8012W_StopMagicScan(int slot) { LOCKED(stop_magic_scan(slot)); }

static int set_trig_out(int slot, int on)
{
    Module *m = module(slot, 0);
    if (!m)
        return -1;
    m->trig_out = on;
    return 0;
}
int i8012W_EnableTrigOut(int slot) { LOCKED(set_trig_out(slot, 1)); }
int i8012W_DisableTrigOut(int slot) { LOCKED(set_trig_out(slot, 0)); }

/* Writes count samples of channels 0..chcnt-1 in turn, going on from the last one written. */
static void fill(Module *m, short *buf, unsigned int count)
{
    unsigned int i;
    for (i = 0; i < count; i++) {
        buf[i] = raw_count(m, m->next_channel, m->range);
        m->next_channel = (m->next_channel + 1) % m->chcnt;
    }
}

static int read_fifo_block(int slot, short *buf, unsigned int count, unsigned int *read)
{
    Module *m = module(slot, 0);
    if (!m || !m->started)
        return -1;
    fill(m, buf, count);
    *read = count;
    return 0;
}
int i8012W_ReadFIFOBlock(int slot, short *buf, unsigned int count, unsigned int *read)
{
    LOCKED(read_fifo_block(slot, buf, count, read));
}

static int read_fifo_non_block(int slot, short *buf, unsigned int count, short *read)
{
    Module *m = module(slot, 0);
    if (!m || !m->started)
        return -1;
    if (count > FIFO_DEPTH)
        count = FIFO_DEPTH;
    fill(m, buf, count);
    *read = (short)count;
    return 0;
}
int i8012W_ReadFIFONonBlock(int slot, short *buf, unsigned int count, short *read)
{
    LOCKED(read_fifo_non_block(slot, buf, count, read));
}

static int calibration_hex(int slot, int ch, int range, short raw, short *hex)
{
    Module *m = module(slot, 0);
    if (!m || !valid(ch, range))
        return -1;
    *hex = calibrated_count(m, ch, range, raw);
    return 0;
}
int i8012W_CalibrationHEX(int slot, int ch, int range, short raw, short *hex)
{
    LOCKED(calibration_hex(slot, ch, range, raw, hex));
}

static int calibration_float(int slot, int ch, int range, short raw, float *volts)
{
    Module *m = module(slot, 0);
    if (!m || !valid(ch, range))
        return -1;
    *volts = count_volts(calibrated_count(m, ch, range, raw), range);
    return 0;
}
int i8012W_CalibrationFloat(int slot, int ch, int range, short raw, float *volts)
{
    LOCKED(calibration_float(slot, ch, range, raw, volts));
}
