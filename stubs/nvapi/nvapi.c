/*
 * A stand-in for NVIDIA's NVAPI driver library (nvapi64.dll), for machines without an NVIDIA GPU.
 * Like the driver's library it exports only nvapi_QueryInterface, and it answers the calls that
 * 003's NativeMethods makes: one GPU with four outputs, each with a display and its EDID in
 * memory. Forced EDIDs and the grids (each display on its own, or a Mosaic span) are kept here,
 * so what is set can be read back. The GPU's name can be changed through the environment variable
 * NVAPI_STANDIN_GPU_NAME.
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

#define OK 0
#define ERROR (-1)
#define API_NOT_INITIALIZED (-4)
#define INVALID_ARGUMENT (-5)
#define INCOMPATIBLE_STRUCT_VERSION (-9)
#define NOT_SUPPORTED (-104)

#define VER(type, n) ((uint32_t)sizeof(type) | (n) << 16)
#define OUTPUTS 4
#define MAX_MODES 4

typedef struct { int unused; } gpu_t;
typedef struct { uint32_t version; int32_t connectorType; uint32_t displayId; uint32_t flags; } displayids_t;
typedef struct { uint32_t version; uint8_t data[256]; uint32_t sizeofEDID, edidId, offset; int32_t flag; } edid_t;
typedef struct { uint32_t version, width, height, bpp, freq; } setting_v1_t;
typedef struct { uint32_t displayId; int32_t overlapX, overlapY, rotation; uint32_t cloneGroup; } topo_display_t;
typedef struct {
    uint32_t version, rows, columns, displayCount, flags;
    topo_display_t displays[64];
    setting_v1_t displaySettings;
} grid_t;

#define FLAG_IS_ACTIVE (1u << 2)
#define FLAG_IS_CONNECTED (1u << 6)
#define EDID_FLAG_HW 5

typedef struct {
    uint32_t displayId;
    int connected;
    uint8_t edid[128];
    uint8_t forced[512];
    uint32_t forcedSize;
} output_t;

typedef struct { uint32_t width, height, freq; } mode_t_;

static int initialized;
static gpu_t gpu;
static output_t outputs[OUTPUTS];
static grid_t grids[OUTPUTS];
static uint32_t gridCount;

/* One 18-byte detailed timing descriptor. */
static void put_timing(uint8_t *d, int clock10k, int ha, int hb, int hso, int hsp, int va, int vb, int vso, int vsp) {
    d[0] = clock10k & 0xFF; d[1] = clock10k >> 8;
    d[2] = ha & 0xFF; d[3] = hb & 0xFF; d[4] = (ha >> 8) << 4 | hb >> 8;
    d[5] = va & 0xFF; d[6] = vb & 0xFF; d[7] = (va >> 8) << 4 | vb >> 8;
    d[8] = hso & 0xFF; d[9] = hsp & 0xFF; d[10] = (vso & 0xF) << 4 | (vsp & 0xF);
    d[11] = (hso >> 8) << 6 | (hsp >> 8) << 4 | (vso >> 4) << 2 | vsp >> 4;
    d[17] = 0x1E;
}

/* An EDID 1.3 base block: vendor "STI", serial n, 1920x1080@60 preferred, 1280x720@60, a name. */
static void make_edid(uint8_t *e, int n) {
    static const uint8_t header[8] = { 0, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0 };
    memset(e, 0, 128);
    memcpy(e, header, 8);
    e[8] = 0x4E; e[9] = 0x89;
    e[10] = 1;
    e[12] = n;
    e[16] = 1; e[17] = 26;
    e[18] = 1; e[19] = 3;
    e[20] = 0x80; e[21] = 53; e[22] = 30; e[23] = 120; e[24] = 0x0A;
    memset(e + 38, 1, 16);
    put_timing(e + 54, 14850, 1920, 280, 88, 44, 1080, 45, 4, 5);
    put_timing(e + 72, 7425, 1280, 370, 110, 40, 720, 30, 5, 5);
    e[93] = 0xFC;
    memcpy(e + 95, "Stand-in 0\n  ", 13);
    e[104] = '0' + n;
    e[111] = 0x10;
    int sum = 0;
    for (int i = 0; i < 127; i++) sum += e[i];
    e[127] = (uint8_t)(256 - sum % 256);
}

static output_t *find_output(uint32_t id) {
    for (int i = 0; i < OUTPUTS; i++)
        if (outputs[i].displayId == id || (id == 1u << i))
            return &outputs[i];
    return NULL;
}

/* The EDID the driver works with: the forced one where set, else the display's own. */
static const uint8_t *current_edid(output_t *o, uint32_t *size) {
    if (o->forcedSize) { *size = o->forcedSize; return o->forced; }
    if (o->connected) { *size = 128; return o->edid; }
    *size = 0;
    return NULL;
}

/* The modes of the detailed timings in the current EDID's base block, each once. */
static int modes_of(output_t *o, mode_t_ *modes) {
    uint32_t size;
    const uint8_t *e = current_edid(o, &size);
    int count = 0;
    for (int slot = 0; e && slot < 4; slot++) {
        const uint8_t *d = e + 54 + 18 * slot;
        int clock = d[0] | d[1] << 8;
        if (!clock) continue;
        int ha = d[2] | (d[4] & 0xF0) << 4, hb = d[3] | (d[4] & 0x0F) << 8;
        int va = d[5] | (d[7] & 0xF0) << 4, vb = d[6] | (d[7] & 0x0F) << 8;
        if (!(ha + hb) || !(va + vb)) continue;
        mode_t_ m;
        m.width = ha;
        m.height = va * ((d[17] & 0x80) ? 2 : 1);
        m.freq = (uint32_t)(clock * 10000.0 / ((double)(ha + hb) * (va + vb)) + 0.5);
        int seen = 0;
        for (int i = 0; i < count; i++)
            seen |= modes[i].width == m.width && modes[i].height == m.height && modes[i].freq == m.freq;
        if (!seen) modes[count++] = m;
    }
    return count;
}

static int supports(output_t *o, const setting_v1_t *s) {
    mode_t_ modes[MAX_MODES];
    int n = modes_of(o, modes);
    for (int i = 0; i < n; i++)
        if (modes[i].width == s->width && modes[i].height == s->height && modes[i].freq == s->freq)
            return 1;
    return 0;
}

static int is_active(output_t *o) {
    for (uint32_t g = 0; g < gridCount; g++)
        for (uint32_t i = 0; i < grids[g].displayCount; i++)
            if (grids[g].displays[i].displayId == o->displayId)
                return 1;
    return 0;
}

static void single_grid(grid_t *g, output_t *o, const setting_v1_t *s) {
    memset(g, 0, sizeof *g);
    g->version = VER(grid_t, 1);
    g->rows = g->columns = g->displayCount = 1;
    g->displays[0].displayId = o->displayId;
    g->displaySettings = *s;
}

static int32_t Initialize(void) {
    if (initialized) return OK;
    for (int i = 0; i < OUTPUTS; i++) {
        outputs[i].displayId = 0x80061080u + i;
        outputs[i].connected = 1;
        make_edid(outputs[i].edid, i + 1);
        mode_t_ modes[MAX_MODES];
        modes_of(&outputs[i], modes);
        setting_v1_t s = { VER(setting_v1_t, 1), modes[0].width, modes[0].height, 32, modes[0].freq };
        single_grid(&grids[i], &outputs[i], &s);
    }
    gridCount = OUTPUTS;
    initialized = 1;
    return OK;
}

#define CHECK_INIT() if (!initialized) return API_NOT_INITIALIZED
#define CHECK_GPU(h) if ((h) != &gpu) return INVALID_ARGUMENT

static int32_t EnumPhysicalGPUs(gpu_t **handles, uint32_t *count) {
    CHECK_INIT();
    if (!handles || !count) return INVALID_ARGUMENT;
    handles[0] = &gpu;
    *count = 1;
    return OK;
}

static int32_t GPU_GetFullName(gpu_t *h, char *name) {
    CHECK_INIT(); CHECK_GPU(h);
    const char *env = getenv("NVAPI_STANDIN_GPU_NAME");
    strncpy(name, env && *env ? env : "Quadro RTX 4000", 63);
    name[63] = 0;
    return OK;
}

static int32_t GPU_GetBusId(gpu_t *h, uint32_t *busId) {
    CHECK_INIT(); CHECK_GPU(h);
    *busId = 1;
    return OK;
}

static int32_t GPU_GetAllDisplayIds(gpu_t *h, displayids_t *ids, uint32_t *count) {
    CHECK_INIT(); CHECK_GPU(h);
    if (!count) return INVALID_ARGUMENT;
    if (!ids) { *count = OUTPUTS; return OK; }
    if (*count < OUTPUTS) return INVALID_ARGUMENT;
    for (int i = 0; i < OUTPUTS; i++) {
        if (ids[i].version != VER(displayids_t, 3)) return INCOMPATIBLE_STRUCT_VERSION;
        ids[i].connectorType = 0;
        ids[i].displayId = outputs[i].displayId;
        ids[i].flags = (outputs[i].connected ? FLAG_IS_CONNECTED : 0) | (is_active(&outputs[i]) ? FLAG_IS_ACTIVE : 0);
    }
    *count = OUTPUTS;
    return OK;
}

static int32_t SYS_GetGpuAndOutputIdFromDisplayId(uint32_t displayId, gpu_t **h, uint32_t *outputId) {
    CHECK_INIT();
    output_t *o = find_output(displayId);
    if (!o || o->displayId != displayId) return INVALID_ARGUMENT;
    *h = &gpu;
    *outputId = 1u << (o - outputs);
    return OK;
}

static int32_t GPU_GetEDID(gpu_t *h, uint32_t id, edid_t *edid) {
    CHECK_INIT(); CHECK_GPU(h);
    output_t *o = find_output(id);
    if (!o) return INVALID_ARGUMENT;
    if (edid->version != VER(edid_t, 4)) return INCOMPATIBLE_STRUCT_VERSION;
    uint32_t size = 0;
    const uint8_t *data = edid->flag == EDID_FLAG_HW ? (o->connected ? (size = 128, o->edid) : NULL) : current_edid(o, &size);
    if (!data) return ERROR;
    if (edid->offset >= size) return INVALID_ARGUMENT;
    uint32_t n = size - edid->offset < 256 ? size - edid->offset : 256;
    memset(edid->data, 0, 256);
    memcpy(edid->data, data + edid->offset, n);
    edid->sizeofEDID = size;
    edid->edidId = o->forcedSize ? 2 : 1;
    return OK;
}

static int32_t GPU_SetEDID(gpu_t *h, uint32_t id, edid_t *edid) {
    CHECK_INIT(); CHECK_GPU(h);
    output_t *o = find_output(id);
    if (!o) return INVALID_ARGUMENT;
    if (edid->version != VER(edid_t, 4)) return INCOMPATIBLE_STRUCT_VERSION;
    if (edid->sizeofEDID == 0) { o->forcedSize = 0; return OK; }
    if (edid->sizeofEDID > sizeof o->forced || edid->offset >= edid->sizeofEDID) return INVALID_ARGUMENT;
    uint32_t n = edid->sizeofEDID - edid->offset < 256 ? edid->sizeofEDID - edid->offset : 256;
    memcpy(o->forced + edid->offset, edid->data, n);
    o->forcedSize = edid->sizeofEDID;
    return OK;
}

/* Disabling splits every span into its displays, each keeping the span's mode. */
static int32_t Mosaic_EnableCurrentTopo(uint32_t enable) {
    CHECK_INIT();
    if (enable) return NOT_SUPPORTED;
    grid_t split[OUTPUTS];
    uint32_t n = 0;
    for (uint32_t g = 0; g < gridCount; g++)
        for (uint32_t i = 0; i < grids[g].displayCount; i++)
            single_grid(&split[n++], find_output(grids[g].displays[i].displayId), &grids[g].displaySettings);
    memcpy(grids, split, sizeof split);
    gridCount = n;
    return OK;
}

static int32_t Mosaic_EnumDisplayGrids(grid_t *out, uint32_t *count) {
    CHECK_INIT();
    if (!count) return INVALID_ARGUMENT;
    if (!out) { *count = gridCount; return OK; }
    if (*count < gridCount) return INVALID_ARGUMENT;
    for (uint32_t g = 0; g < gridCount; g++) {
        if (out[g].version != VER(grid_t, 1)) return INCOMPATIBLE_STRUCT_VERSION;
        out[g] = grids[g];
    }
    *count = gridCount;
    return OK;
}

/* The grids given become the whole topology; a display in none of them is switched off. */
static int32_t Mosaic_SetDisplayGrids(const grid_t *in, uint32_t count, uint32_t flags) {
    CHECK_INIT();
    (void)flags;
    if (!in || count == 0 || count > OUTPUTS) return INVALID_ARGUMENT;
    int used[OUTPUTS] = { 0 };
    for (uint32_t g = 0; g < count; g++) {
        if (in[g].version != VER(grid_t, 1)) return INCOMPATIBLE_STRUCT_VERSION;
        if (in[g].displayCount == 0 || in[g].rows * in[g].columns != in[g].displayCount) return INVALID_ARGUMENT;
        for (uint32_t i = 0; i < in[g].displayCount; i++) {
            output_t *o = find_output(in[g].displays[i].displayId);
            if (!o || !o->connected || used[o - outputs]++) return INVALID_ARGUMENT;
            if (!supports(o, &in[g].displaySettings)) return ERROR;
        }
    }
    memcpy(grids, in, count * sizeof *in);
    gridCount = count;
    return OK;
}

/* The modes every display of the grid offers. */
static int32_t Mosaic_EnumDisplayModes(const grid_t *grid, setting_v1_t *settings, uint32_t *count) {
    CHECK_INIT();
    if (!grid || !count || grid->displayCount == 0) return INVALID_ARGUMENT;
    output_t *first = find_output(grid->displays[0].displayId);
    if (!first) return INVALID_ARGUMENT;
    mode_t_ modes[MAX_MODES];
    int n = modes_of(first, modes), common = 0;
    for (int m = 0; m < n; m++) {
        setting_v1_t s = { 0, modes[m].width, modes[m].height, 32, modes[m].freq };
        int all = 1;
        for (uint32_t i = 1; i < grid->displayCount; i++) {
            output_t *o = find_output(grid->displays[i].displayId);
            all &= o && supports(o, &s);
        }
        if (all) modes[common++] = modes[m];
    }
    if (!settings) { *count = common; return OK; }
    if (*count < (uint32_t)common) return INVALID_ARGUMENT;
    for (int m = 0; m < common; m++) {
        if (settings[m].version != VER(setting_v1_t, 1)) return INCOMPATIBLE_STRUCT_VERSION;
        setting_v1_t s = { settings[m].version, modes[m].width, modes[m].height, 32, modes[m].freq };
        settings[m] = s;
    }
    *count = common;
    return OK;
}

static int32_t SYS_GetDriverAndBranchVersion(uint32_t *version, char *branch) {
    CHECK_INIT();
    *version = 53713;
    strcpy(branch, "standin");
    return OK;
}

void *nvapi_QueryInterface(uint32_t id) {
    switch (id) {
    case 0x0150E828: return (void *)Initialize;
    case 0xE5AC921F: return (void *)EnumPhysicalGPUs;
    case 0xCEEE8E9F: return (void *)GPU_GetFullName;
    case 0x1BE0B8E5: return (void *)GPU_GetBusId;
    case 0x785210A2: return (void *)GPU_GetAllDisplayIds;
    case 0x08F2BAB4: return (void *)SYS_GetGpuAndOutputIdFromDisplayId;
    case 0x37D32E69: return (void *)GPU_GetEDID;
    case 0xE83D6456: return (void *)GPU_SetEDID;
    case 0x74073CC9: return (void *)Mosaic_EnableCurrentTopo;
    case 0xDF2887AF: return (void *)Mosaic_EnumDisplayGrids;
    case 0x4D959A89: return (void *)Mosaic_SetDisplayGrids;
    case 0x78DB97D7: return (void *)Mosaic_EnumDisplayModes;
    case 0x2926AAAD: return (void *)SYS_GetDriverAndBranchVersion;
    default: return NULL;
    }
}
