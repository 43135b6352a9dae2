/* Stand-in for the handheld's coredll.dll (built as libcoredll.so): the named-event calls that
   frmMain makes, each said on stderr. */
#include <stdio.h>
#include <string.h>

static char names[16][64];
static int count;

void *CreateEvent(void *attributes, int manualReset, int initialState, const char *name)
{
    int slot = count++ % 16;
    snprintf(names[slot], sizeof names[slot], "%s", name ? name : "");
    fprintf(stderr, "coredll: CreateEvent %s\n", names[slot]);
    return (void *)(long)(slot + 1);
}

int EventModify(void *handle, int event)
{
    fprintf(stderr, "coredll: EventModify %s %s\n", names[(long)handle - 1], event == 3 ? "EVENT_SET" : "?");
    return 1;
}

int CloseHandle(void *handle)
{
    fprintf(stderr, "coredll: CloseHandle %s\n", names[(long)handle - 1]);
    return 1;
}
