/* Stand-in for Windows Explorer, the shell that the program ends and starts again so that the
   rewritten libraries show, and that opens the Libraries folder: there is no Windows shell here,
   so it says that it started, then runs, as the real shell does, until it is ended. */
#include <stdio.h>
#include <unistd.h>

int main(void)
{
    printf("explorer stand-in started\n");
    fflush(stdout);
    for (;;)
        pause();
}
