/* Stand-in for the handheld's UnitApi.dll (built as libUnitApi.so): only HideTaskBar, which a job
   reaches, said on stderr. */
#include <stdio.h>

void HideTaskBar(int hide)
{
    fprintf(stderr, "UnitApi: taskbar %s\n", hide ? "hidden" : "shown");
}
