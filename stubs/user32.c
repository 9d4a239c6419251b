/*
 * Stand-in for Windows' user32 on Linux (built into libuser32.so beside sysfontbold.exe).
 * Only the functions that sysfontbold imports: hotkeys, SystemParametersInfo for the
 * non-client and icon metrics, and the window functions of the resize logic.
 * The system metrics live in memory, starting from Windows 10's defaults; every SET prints
 * one line to stderr, so a run shows what changed. There are no real windows or hotkeys here:
 * hotkey calls succeed and the window enumeration reports no windows.
 */
#include <stdio.h>
#include <string.h>

#define SPI_GETNONCLIENTMETRICS 0x0029
#define SPI_SETNONCLIENTMETRICS 0x002A
#define SPI_GETICONMETRICS 0x002D
#define SPI_SETICONMETRICS 0x002E

/* The layout Mono marshals the managed LOGFONT to (CharSet.Auto: 32-byte face name here) */
typedef struct {
    int lfHeight, lfWidth, lfEscapement, lfOrientation, lfWeight;
    unsigned char lfItalic, lfUnderline, lfStrikeOut, lfCharSet;
    unsigned char lfOutPrecision, lfClipPrecision, lfQuality, lfPitchAndFamily;
    char lfFaceName[32];
} LOGFONT;

typedef struct {
    int cbSize, iBorderWidth, iScrollWidth, iScrollHeight, iCaptionWidth, iCaptionHeight;
    LOGFONT lfCaptionFont;
    int iSMCaptionWidth, iSMCaptionHeight;
    LOGFONT lfSMCaptionFont;
    int iMenuWidth, iMenuHeight;
    LOGFONT lfMenuFont, lfStatusFont, lfMessageFont;
} NONCLIENTMETRICS;

typedef struct {
    int cbSize, iHorzSpacing, iVertSpacing, iTitleWrap;
    LOGFONT lfFont;
} ICONMETRICS;

typedef struct { int left, top, right, bottom; } RECT;
typedef int (*WNDENUMPROC)(void *hwnd, void *lParam);

#define SEGOE_UI_9 { -12, 0, 0, 0, 400, 0, 0, 0, 1, 0, 0, 5, 0, "Segoe UI" }

static NONCLIENTMETRICS ncm = { sizeof(NONCLIENTMETRICS), 1, 17, 17, 36, 22, SEGOE_UI_9,
                                22, 22, SEGOE_UI_9, 19, 19, SEGOE_UI_9, SEGOE_UI_9, SEGOE_UI_9 };
static ICONMETRICS icm = { sizeof(ICONMETRICS), 75, 75, 1, SEGOE_UI_9 };

static void report(const char *what)
{
    fprintf(stderr, "user32 stand-in: %s menu=\"%.32s\" %d/%d caption=\"%.32s\" %d/%d icon=\"%.32s\" %d/%d"
            " captionHeight=%d smCaptionHeight=%d menuHeight=%d scroll=%dx%d\n", what,
            ncm.lfMenuFont.lfFaceName, ncm.lfMenuFont.lfHeight, ncm.lfMenuFont.lfWeight,
            ncm.lfCaptionFont.lfFaceName, ncm.lfCaptionFont.lfHeight, ncm.lfCaptionFont.lfWeight,
            icm.lfFont.lfFaceName, icm.lfFont.lfHeight, icm.lfFont.lfWeight,
            ncm.iCaptionHeight, ncm.iSMCaptionHeight, ncm.iMenuHeight, ncm.iScrollWidth, ncm.iScrollHeight);
}

int SystemParametersInfo(unsigned int uiAction, unsigned int uiParam, void *pvParam, unsigned int fWinIni)
{
    (void)uiParam; (void)fWinIni;
    switch (uiAction) {
    case SPI_GETNONCLIENTMETRICS:
        if (((NONCLIENTMETRICS *)pvParam)->cbSize != sizeof(ncm)) return 0;
        memcpy(pvParam, &ncm, sizeof(ncm));
        return 1;
    case SPI_SETNONCLIENTMETRICS:
        if (((NONCLIENTMETRICS *)pvParam)->cbSize != sizeof(ncm)) return 0;
        memcpy(&ncm, pvParam, sizeof(ncm));
        report("SPI_SETNONCLIENTMETRICS");
        return 1;
    case SPI_GETICONMETRICS:
        if (((ICONMETRICS *)pvParam)->cbSize != sizeof(icm)) return 0;
        memcpy(pvParam, &icm, sizeof(icm));
        return 1;
    case SPI_SETICONMETRICS:
        if (((ICONMETRICS *)pvParam)->cbSize != sizeof(icm)) return 0;
        memcpy(&icm, pvParam, sizeof(icm));
        report("SPI_SETICONMETRICS");
        return 1;
    }
    return 0;
}

int RegisterHotKey(void *hWnd, int id, int fsModifiers, int vk) { (void)hWnd; (void)id; (void)fsModifiers; (void)vk; return 1; }
int UnregisterHotKey(void *hWnd, int id) { (void)hWnd; (void)id; return 1; }

int EnumWindows(WNDENUMPROC lpEnumFunc, void *lParam) { (void)lpEnumFunc; (void)lParam; return 1; }
int IsWindowVisible(void *hWnd) { (void)hWnd; return 0; }
int GetWindowRect(void *hWnd, RECT *lpRect) { (void)hWnd; (void)lpRect; return 0; }
int MoveWindow(void *hWnd, int x, int y, int w, int h, int repaint) { (void)hWnd; (void)x; (void)y; (void)w; (void)h; (void)repaint; return 0; }
