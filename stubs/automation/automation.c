/*
 * A stand-in for the host's automation client library (PandorasAutomation64.dll and its backup
 * copy PandorasAutomation64_B.dll), which 004's PbAuto and PbAutoB call. Built twice, once under
 * each name, so master and backup each hold their own state.
 *
 * It plays client and host in one: no network at all. A connect succeeds only for an address of
 * this machine (loopback or one of its own interfaces) and fails with CouldNotConnectToSocket for
 * any other one. What is set (parameters, sequence transport, added folders and media, text) is
 * held in memory so that it can be read back. Exported are only the entry points the program's
 * jobs call. Error numbers follow 004's ErrorCodes.
 */
#include <arpa/inet.h>
#include <ifaddrs.h>
#include <netinet/in.h>
#include <stdbool.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

#define EXPORT __attribute__((visibility("default")))

enum { ErrNone = 0, ErrNoConnection = 1, ErrWrongParam = 2, ErrAddressTranslation = 3,
       ErrCouldNotConnectToSocket = 4, ErrHostInvalidSequence = 11, ErrHostInvalidParameterName = 13,
       ErrInvalidFolderPath = 27,
       ErrDmxResourceNotFound = 28, ErrInvalidContentPath = 30, ErrTreeItemIndexNoMediaFile = 33,
       ErrInvalidTreeItemIndex = 35 };
enum { TransportNone = 0, TransportPlay = 1, TransportStop = 2, TransportPause = 3 };
enum { ItemFolder = 1, ItemMedia = 2 };

typedef struct { int32_t versionNum, Hours, Minutes, Seconds, Frames; } TimeStruct;
typedef struct { int32_t flags[8]; } MediaOptionsStruct;
typedef struct { char projectPath[1024]; char idPath[256]; int32_t itemType; } TreeItemStruct;
typedef struct {
    int32_t dmxId, dmxFolderId;
    char path[1024], projectPath[1024];
    int32_t width, height, fps;
    TimeStruct length;
    MediaOptionsStruct options;
} MediaStruct1;

#define MAX_VALUES 1024
#define MAX_ITEMS 512
#define MAX_SEQUENCES 256
#define MAX_TEXTS 256

/* A value set on the host: a parameter (site, device, name), a media or mesh assignment of a
   device (value = folder id, value2 = id), or the ASIO master volume of a site (device -1). */
typedef struct { int site, device; char name[128]; double value, value2; } Value;
typedef struct { int type, parent, dmxFolderId, dmxId; char path[1024], file[1024], idPath[256]; } Item;
typedef struct { int id, transport, transparency, cue, frame; TimeStruct time; } Sequence;
typedef struct { int dmxFolderId, dmxId; uint16_t *text; } Text;

static int last_error, connected, domain_nr;
static char adapter[256];
static Value values[MAX_VALUES];
static int value_count;
static Item items[MAX_ITEMS];
static int item_count;
static Sequence sequences[MAX_SEQUENCES];
static int sequence_count;
static Text texts[MAX_TEXTS];
static int text_count;

static bool fail(int error) { last_error = error; return false; }
static bool ok(void) { last_error = ErrNone; return true; }
static bool online(void) { return connected ? true : fail(ErrNoConnection); }

/* The project starts with its root folder as tree item 0. */
static void ensure_root(void)
{
    if (item_count) return;
    Item *root = &items[item_count++];
    memset(root, 0, sizeof *root);
    root->type = ItemFolder; root->parent = -1; root->dmxFolderId = root->dmxId = -1;
    strcpy(root->path, "Project");
    strcpy(root->idPath, "0");
}

static bool is_own_address(const char *ip)
{
    struct in_addr v4; struct in6_addr v6; struct ifaddrs *list, *a; bool own = false;
    int family = inet_pton(AF_INET, ip, &v4) == 1 ? AF_INET : inet_pton(AF_INET6, ip, &v6) == 1 ? AF_INET6 : 0;
    if (family == AF_INET && (ntohl(v4.s_addr) >> 24) == 127) return true;
    if (family == AF_INET6 && IN6_IS_ADDR_LOOPBACK(&v6)) return true;
    if (getifaddrs(&list) != 0) return false;
    for (a = list; a && !own; a = a->ifa_next) {
        if (!a->ifa_addr || a->ifa_addr->sa_family != family) continue;
        if (family == AF_INET)
            own = ((struct sockaddr_in *)a->ifa_addr)->sin_addr.s_addr == v4.s_addr;
        else
            own = memcmp(&((struct sockaddr_in6 *)a->ifa_addr)->sin6_addr, &v6, sizeof v6) == 0;
    }
    freeifaddrs(list);
    return own;
}

/* A new connect drops the current connection first, whether it succeeds or not. */
static bool connect_to(const char *ip, int domain)
{
    struct in_addr v4; struct in6_addr v6;
    connected = 0;
    if (!ip || (inet_pton(AF_INET, ip, &v4) != 1 && inet_pton(AF_INET6, ip, &v6) != 1))
        return fail(ErrAddressTranslation);
    if (!is_own_address(ip)) return fail(ErrCouldNotConnectToSocket);
    connected = 1; domain_nr = domain;
    ensure_root();
    return ok();
}

EXPORT bool AutoInitialize(const char *ip, int domain) { return connect_to(ip, domain); }
EXPORT bool AutoInitializeTCP(const char *ip, int domain, bool wait) { (void)wait; return connect_to(ip, domain); }
EXPORT bool AutoUnInitialize(void) { if (!online()) return false; connected = 0; return ok(); }
EXPORT bool AutoGetIsConnected(void) { return connected != 0; }
EXPORT int AutoGetLastError(void) { return last_error; }
EXPORT int AutoGetDomainOfConnection(void) { return connected ? domain_nr : -1; }

EXPORT bool AutoSetPreferredAdapterName(const char *name)
{
    snprintf(adapter, sizeof adapter, "%s", name ? name : "");
    return ok();
}

/* ---- values: parameters, assignments, volume ---- */

static Value *find_value(int site, int device, const char *name, bool create)
{
    for (int i = 0; i < value_count; i++)
        if (values[i].site == site && values[i].device == device && strcmp(values[i].name, name) == 0)
            return &values[i];
    if (!create || value_count == MAX_VALUES) return NULL;
    Value *v = &values[value_count++];
    memset(v, 0, sizeof *v);
    v->site = site; v->device = device;
    snprintf(v->name, sizeof v->name, "%s", name);
    return v;
}

static bool set_value(int site, int device, const char *name, double value, double value2, bool relative)
{
    if (!online()) return false;
    if (!name || !*name) return fail(ErrWrongParam);
    Value *v = find_value(site, device, name, true);
    if (!v) return fail(ErrWrongParam);
    v->value = relative ? v->value + value : value;
    v->value2 = value2;
    return ok();
}

EXPORT bool AutoSetParam(int s, int d, const char *n, int value) { return set_value(s, d, n, value, 0, false); }
EXPORT bool AutoSetParamDouble(int s, int d, const char *n, double value) { return set_value(s, d, n, value, 0, false); }
EXPORT bool AutoSetParamDoubleExtended(int s, int d, const char *n, double value, bool silent, bool direct) { return set_value(s, d, n, value, 0, false); }
EXPORT bool AutoSetParamDouble16Bit(int s, int d, const char *n, double value) { return set_value(s, d, n, value, 0, false); }
EXPORT bool AutoSetParamDouble16BitExtended(int s, int d, const char *n, double value, bool silent, bool direct) { return set_value(s, d, n, value, 0, false); }
EXPORT bool AutoSetParamRelative(int s, int d, const char *n, int value) { return set_value(s, d, n, value, 0, true); }
EXPORT bool AutoSetParamRelativeDouble(int s, int d, const char *n, double value) { return set_value(s, d, n, value, 0, true); }
EXPORT bool AutoAssignMedia(int s, int d, int folderId, int id) { return set_value(s, d, "Media", folderId, id, false); }
EXPORT bool AutoAssignMesh(int s, int d, int folderId, int id) { return set_value(s, d, "Mesh", folderId, id, false); }
EXPORT bool AutoSetASIOMasterVolume(int s, double value) { return set_value(s, -1, "ASIOMasterVolume", value, 0, false); }

EXPORT double AutoGetParam(int s, int d, const char *n)
{
    if (!online()) return 0;
    Value *v = n ? find_value(s, d, n, false) : NULL;
    if (!v) { fail(ErrHostInvalidParameterName); return 0; }
    ok();
    return v->value;
}

EXPORT bool AutoSetTextWide(int folderId, int id, const uint16_t *text)
{
    if (!online()) return false;
    Text *t = NULL;
    for (int i = 0; i < text_count && !t; i++)
        if (texts[i].dmxFolderId == folderId && texts[i].dmxId == id) t = &texts[i];
    if (!t) {
        if (text_count == MAX_TEXTS) return fail(ErrWrongParam);
        t = &texts[text_count++];
        t->dmxFolderId = folderId; t->dmxId = id; t->text = NULL;
    }
    size_t n = 0;
    while (text && text[n]) n++;
    free(t->text);
    t->text = calloc(n + 1, sizeof *t->text);
    if (n) memcpy(t->text, text, n * sizeof *t->text);
    return ok();
}

/* ---- sequences ---- */

static Sequence *sequence(int id)
{
    for (int i = 0; i < sequence_count; i++)
        if (sequences[i].id == id) return &sequences[i];
    if (id < 1 || sequence_count == MAX_SEQUENCES) return NULL;
    Sequence *s = &sequences[sequence_count++];
    memset(s, 0, sizeof *s);
    s->id = id; s->transport = TransportStop; s->transparency = 255;
    return s;
}

#define SEQUENCE_OR_FAIL(s, id) if (!online()) return false; Sequence *s = sequence(id); if (!s) return fail(ErrHostInvalidSequence)

EXPORT bool AutoSetSequenceTransportMode(int id, const char *mode)
{
    SEQUENCE_OR_FAIL(s, id);
    if (mode && strcmp(mode, "Play") == 0) s->transport = TransportPlay;
    else if (mode && strcmp(mode, "Stop") == 0) { s->transport = TransportStop; s->frame = 0; }
    else if (mode && strcmp(mode, "Pause") == 0) s->transport = TransportPause;
    else return fail(ErrWrongParam);
    return ok();
}

EXPORT int AutoGetSequenceTransportMode(int id)
{
    if (!connected) { fail(ErrNoConnection); return TransportNone; }
    Sequence *s = sequence(id);
    if (!s) { fail(ErrHostInvalidSequence); return TransportNone; }
    ok();
    return s->transport;
}

EXPORT bool AutoSetSequenceTransparency(int id, int value) { SEQUENCE_OR_FAIL(s, id); s->transparency = value; return ok(); }

EXPORT bool AutoMoveSequenceToCue(int id, int cue) { SEQUENCE_OR_FAIL(s, id); s->cue = cue; return ok(); }
EXPORT bool AutoMoveSequenceToLastNextCue(int id, bool next) { SEQUENCE_OR_FAIL(s, id); if (next || s->cue > 0) s->cue += next ? 1 : -1; return ok(); }
EXPORT bool AutoMoveSequenceToTime(int id, int h, int m, int sec, int f) { SEQUENCE_OR_FAIL(s, id); s->time = (TimeStruct){ 0, h, m, sec, f }; return ok(); }
EXPORT bool AutoMoveSequenceToLastNextFrame(int id, bool next) { SEQUENCE_OR_FAIL(s, id); if (next || s->frame > 0) s->frame += next ? 1 : -1; return ok(); }
EXPORT bool AutoStoreActive(int id) { SEQUENCE_OR_FAIL(s, id); return ok(); }

/* The cue a sequence stands at (previous), the one after it (next) and the time it was moved to;
   names and cue times stay zero. */
typedef struct {
    int32_t previousCueId, previousCueMode; char previousCueName[64]; TimeStruct previousCueTime;
    int32_t nextCueId, nextCueMode; char nextCueName[64]; TimeStruct nextCueTime, currentSeqTime;
} CueInfoStruct;

EXPORT bool AutoGetCurrentTimeCueInfo(int id, CueInfoStruct *info)
{
    SEQUENCE_OR_FAIL(s, id);
    memset(info, 0, sizeof *info);
    info->previousCueId = s->cue;
    info->nextCueId = s->cue + 1;
    info->currentSeqTime = s->time;
    return ok();
}

/* ---- project tree ---- */

static int find_folder(const char *name)
{
    char path[2048];
    if (!name || !*name) return 0;
    snprintf(path, sizeof path, "%s/%s", items[0].path, name);
    for (int i = 0; i < item_count; i++)
        if (items[i].type == ItemFolder && (strcmp(items[i].path, path) == 0 || strcmp(items[i].path, name) == 0))
            return i;
    return -1;
}

static Item *add_item(int type, int parent, const char *name)
{
    if (item_count == MAX_ITEMS) return NULL;
    Item it = { type, parent, -1, -1 };
    if (snprintf(it.path, sizeof it.path, "%s/%s", items[parent].path, name) >= (int)sizeof it.path) return NULL;
    snprintf(it.idPath, sizeof it.idPath, "%s/%d", items[parent].idPath, item_count);
    items[item_count] = it;
    return &items[item_count++];
}

EXPORT bool AutoAddFolderToProject(const char *name)
{
    if (!online()) return false;
    if (!name || !*name || find_folder(name) >= 0) return fail(ErrInvalidFolderPath);
    const char *slash = strrchr(name, '/');
    int parent = 0;
    if (slash) {
        char parentName[1024];
        snprintf(parentName, sizeof parentName, "%.*s", (int)(slash - name), name);
        if ((parent = find_folder(parentName)) < 0) return fail(ErrInvalidFolderPath);
    }
    return add_item(ItemFolder, parent, slash ? slash + 1 : name) ? ok() : fail(ErrWrongParam);
}

static bool add_content(const char *file, const char *folder, int folderId, int id)
{
    if (!online()) return false;
    if (!file || access(file, R_OK) != 0) return fail(ErrInvalidContentPath);
    int parent = find_folder(folder);
    if (parent < 0) return fail(ErrInvalidFolderPath);
    const char *base = strrchr(file, '/');
    Item *it = add_item(ItemMedia, parent, base ? base + 1 : file);
    if (!it) return fail(ErrWrongParam);
    it->dmxFolderId = folderId; it->dmxId = id;
    snprintf(it->file, sizeof it->file, "%s", file);
    return ok();
}

EXPORT bool AutoAddContentFromLocalNodeWithId(const char *file, int folderId, int id) { return add_content(file, NULL, folderId, id); }
EXPORT bool AutoAddContentFromLocalNodeToFolderWithId(const char *file, const char *folder, int folderId, int id) { return add_content(file, folder, folderId, id); }

EXPORT bool AutoGetResourceMetaDataAreValidByDmxId(int folderId, int id)
{
    if (!online()) return false;
    for (int i = 0; i < item_count; i++)
        if (items[i].type == ItemMedia && items[i].dmxFolderId == folderId && items[i].dmxId == id) return ok();
    return fail(ErrDmxResourceNotFound);
}

EXPORT int AutoGetNumTreeItemsInProject(void)
{
    if (!connected) { fail(ErrNoConnection); return 0; }
    ok();
    return item_count;
}

EXPORT bool AutoGetTreeItemInfo(int index, TreeItemStruct *info)
{
    memset(info, 0, sizeof *info);
    if (!online()) return false;
    if (index < 0 || index >= item_count) return fail(ErrInvalidTreeItemIndex);
    snprintf(info->projectPath, sizeof info->projectPath, "%s", items[index].path);
    snprintf(info->idPath, sizeof info->idPath, "%s", items[index].idPath);
    info->itemType = items[index].type;
    return ok();
}

/* Media is registered without decoding it, so size, rate and length are reported as 0. */
EXPORT bool AutoGetMediaInfoFromTreeItem(int index, MediaStruct1 *info)
{
    memset(info, 0, sizeof *info);
    if (!online()) return false;
    if (index < 0 || index >= item_count) return fail(ErrInvalidTreeItemIndex);
    if (items[index].type != ItemMedia) return fail(ErrTreeItemIndexNoMediaFile);
    info->dmxId = items[index].dmxId;
    info->dmxFolderId = items[index].dmxFolderId;
    snprintf(info->path, sizeof info->path, "%s", items[index].file);
    snprintf(info->projectPath, sizeof info->projectPath, "%s", items[index].path);
    return ok();
}

