/* Stand-in for the CS:GO dedicated server (srcds.exe), which can't be had here; SteamCMD's stand-in installs it.
 * It writes the arguments it was given into csgo/console.log beside it (as -condebug does) and runs until it is
 * ended. Like a real console it reads the lines typed into it (the file "console.input" in its working folder,
 * see stubs/user32) and writes each into console.log; it answers "status" with the player table's header and
 * "#end" (it has no players), and "say TEXT" with "Console: TEXT". */
#include <libgen.h>
#include <stdio.h>
#include <string.h>
#include <unistd.h>

int main(int argc, char **argv)
{
    char exe[4096] = {0}, log[4200], line[4096];
    FILE *out, *input;
    long offset = 0;
    int i;

    if (readlink("/proc/self/exe", exe, sizeof(exe) - 1) < 0)
        return 1;
    snprintf(log, sizeof(log), "%s/csgo/console.log", dirname(exe));
    if (!(out = fopen(log, "a")))
        return 1;
    setvbuf(out, NULL, _IOLBF, 0);
    for (i = 1; i < argc; i++)
        fprintf(out, i > 1 ? " %s" : "%s", argv[i]);
    fprintf(out, "\n");

    if ((input = fopen("console.input", "r"))) {
        fseek(input, 0, SEEK_END);
        offset = ftell(input);
        fclose(input);
    }
    for (;;) {
        usleep(100000);
        if (!(input = fopen("console.input", "r")))
            continue;
        fseek(input, offset, SEEK_SET);
        while (fgets(line, sizeof(line), input) && strchr(line, '\n')) {
            offset = ftell(input);
            line[strcspn(line, "\n")] = 0;
            fprintf(out, "%s\n", line);
            if (strcmp(line, "status") == 0)
                fprintf(out, "# userid name uniqueid connected ping loss state rate adr\n#end\n");
            else if (strncmp(line, "say ", 4) == 0)
                fprintf(out, "Console: %s\n", line + 4);
        }
        fclose(input);
    }
}
