/*
 * Stand-in for Windows' kernel32.dll SetThreadExecutionState (app.config maps kernel32.dll to
 * libkernel32.so, built from this file). It records the call as a line
 * "SetThreadExecutionState 0x<flags>" in the file named by STUB_CALLS_LOG
 * (default /tmp/videorotatorandflipper-stub-calls.log) and returns the previous state.
 */
#include <stdio.h>
#include <stdlib.h>

#define ES_CONTINUOUS 0x80000000u

static unsigned int state = ES_CONTINUOUS;

unsigned int SetThreadExecutionState(unsigned int esFlags)
{
    unsigned int previous = state;
    const char *path = getenv("STUB_CALLS_LOG");
    FILE *log = fopen(path != NULL && path[0] != '\0' ? path : "/tmp/videorotatorandflipper-stub-calls.log", "a");

    if (log != NULL)
    {
        fprintf(log, "SetThreadExecutionState 0x%08X\n", esFlags);
        fclose(log);
    }

    if (esFlags & ES_CONTINUOUS)
    {
        state = esFlags;
    }

    return previous;
}
