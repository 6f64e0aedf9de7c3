/*
 * A stand-in for the capture board's SDK library (VideoMasterHD.dll), which 012's VideoMasterDll
 * loads at run time and binds by name. It plays one board with two DVI inputs (RX0, RX1) and two
 * DVI outputs (TX0, TX1); every channel keeps in memory the last E-EDID loaded into it, so that
 * what is written can be read back. Channels 2..7 are absent (type 0). Exported are only the entry
 * points VideoMasterDll binds. Calls return 0 on success, else one of the error numbers below.
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

#define EXPORT __attribute__((visibility("default")))

enum { ERR_OK = 0, ERR_BAD_HANDLE = 1, ERR_BAD_INDEX = 2, ERR_NO_EEDID = 3, ERR_BAD_SIZE = 4, ERR_BAD_PROPERTY = 5 };

#define API_VERSION 0x00060000u
#define BOARD_MODEL 1u
#define CHANNEL_DVI 3u
#define CHANNELS 2
#define EEDID_MAX 32768u

typedef struct { uint32_t size; uint8_t data[EEDID_MAX]; } eedid_t;
typedef struct { int open; } board_t;
typedef struct { board_t *board; eedid_t *eedid; } stream_t;

static board_t board;
static eedid_t rx[CHANNELS], tx[CHANNELS];

EXPORT uint32_t VHD_GetApiInfo(uint32_t *ApiVersion, uint32_t *NbBoards)
{
    *ApiVersion = API_VERSION;
    *NbBoards = 1;
    return ERR_OK;
}

EXPORT uint32_t VHD_OpenBoardHandle(uint32_t BoardIndex, void **BoardHandle)
{
    if (BoardIndex != 0)
        return ERR_BAD_INDEX;
    board.open++;
    *BoardHandle = &board;
    return ERR_OK;
}

EXPORT uint32_t VHD_CloseBoardHandle(void *BoardHandle)
{
    if (BoardHandle != &board || board.open == 0)
        return ERR_BAD_HANDLE;
    board.open--;
    return ERR_OK;
}

EXPORT uint32_t VHD_GetBoardModel(void *BoardHandle, uint32_t *Model)
{
    if (BoardHandle != &board || board.open == 0)
        return ERR_BAD_HANDLE;
    *Model = BOARD_MODEL;
    return ERR_OK;
}

/* Channel type properties: RX0..RX3 0x0100001B.., RX4..RX7 0x0100002B..,
 * TX0..TX3 0x0100001F.., TX4..TX7 0x01000037.. */
EXPORT uint32_t VHD_GetBoardProperty(void *BoardHandle, uint32_t Property, uint32_t *Value)
{
    if (BoardHandle != &board || board.open == 0)
        return ERR_BAD_HANDLE;
    if ((Property >= 0x0100001Bu && Property <= 0x01000022u) || (Property >= 0x0100002Bu && Property <= 0x0100002Eu)
        || (Property >= 0x01000037u && Property <= 0x0100003Au))
    {
        *Value = (Property <= 0x0100001Cu || Property == 0x0100001Fu || Property == 0x01000020u) ? CHANNEL_DVI : 0;
        return ERR_OK;
    }
    return ERR_BAD_PROPERTY;
}

/* Stream types: RX0 0, RX1 1, TX0 2, TX1 3. */
EXPORT uint32_t VHD_OpenStreamHandle(void *BoardHandle, uint32_t StreamType, void **StreamHandle)
{
    eedid_t *eedid;
    stream_t *stream;
    if (BoardHandle != &board || board.open == 0)
        return ERR_BAD_HANDLE;
    switch (StreamType)
    {
    case 0: case 1: eedid = &rx[StreamType]; break;
    case 2: case 3: eedid = &tx[StreamType - 2]; break;
    default: return ERR_BAD_INDEX;
    }
    stream = calloc(1, sizeof(stream_t));
    stream->board = &board;
    stream->eedid = eedid;
    *StreamHandle = stream;
    return ERR_OK;
}

EXPORT uint32_t VHD_SetStreamProperty(void *StreamHandle, uint32_t Property, uint32_t Value)
{
    stream_t *stream = StreamHandle;
    if (stream == NULL)
        return ERR_BAD_HANDLE;
    if (Property >= 16)
        return ERR_BAD_PROPERTY;
    return ERR_OK;
}

EXPORT uint32_t VHD_LoadEEDID(void *StreamHandle, const uint8_t *EEDIDBuffer, uint32_t BufferSize)
{
    stream_t *stream = StreamHandle;
    if (stream == NULL)
        return ERR_BAD_HANDLE;
    if (BufferSize == 0 || BufferSize % 128 != 0 || BufferSize > EEDID_MAX)
        return ERR_BAD_SIZE;
    memcpy(stream->eedid->data, EEDIDBuffer, BufferSize);
    stream->eedid->size = BufferSize;
    return ERR_OK;
}

/* BufferSize: in, room in EEDIDBuffer; out, bytes of the E-EDID. */
EXPORT uint32_t VHD_ReadEEDID(void *StreamHandle, uint8_t *EEDIDBuffer, uint32_t *BufferSize)
{
    stream_t *stream = StreamHandle;
    if (stream == NULL)
        return ERR_BAD_HANDLE;
    if (stream->eedid->size == 0)
        return ERR_NO_EEDID;
    if (*BufferSize < stream->eedid->size)
        return ERR_BAD_SIZE;
    memcpy(EEDIDBuffer, stream->eedid->data, stream->eedid->size);
    *BufferSize = stream->eedid->size;
    return ERR_OK;
}

EXPORT uint32_t VHD_CloseStreamHandle(void *StreamHandle)
{
    if (StreamHandle == NULL)
        return ERR_BAD_HANDLE;
    free(StreamHandle);
    return ERR_OK;
}
