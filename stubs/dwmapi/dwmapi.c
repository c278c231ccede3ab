/* Stand-in for Windows' dwmapi.dll (Desktop Window Manager), which trial_period_form calls when the
 * reported Windows version is 6 or more. There is no desktop composition here: it is reported
 * off, and extending the frame does nothing. */
#include <stdint.h>

typedef struct { int32_t left, right, top, bottom; } MARGINS;

int32_t DwmIsCompositionEnabled(int32_t *enabled)
{
    *enabled = 0;
    return 0;
}

int32_t DwmExtendFrameIntoClientArea(void *hwnd, const MARGINS *margins)
{
    (void)hwnd;
    (void)margins;
    return 0;
}
