/* Stand-in for Windows' Shell32.dll, holding the one member that the program calls:
   ExtractIconEx. It reads the icon groups of a DLL or EXE with icoutils' wrestool and hands
   each icon on as a libgdiplus image, which is what an HICON is under Mono. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>
#include <sys/wait.h>

extern int GdipLoadImageFromFile(const unsigned short *filename, void **image);

/* Runs the program argv[0] from PATH, its standard output going to out; returns its exit status. */
static int run(char *const argv[], int out)
{
    int status;
    pid_t pid = fork();
    if (pid == 0)
    {
        dup2(out, 1);
        execvp(argv[0], argv);
        _exit(127);
    }
    if (pid < 0 || waitpid(pid, &status, 0) < 0)
        return -1;
    return WIFEXITED(status) ? WEXITSTATUS(status) : -1;
}

/* A name without '/' that does not open as given is looked up in the folders of PATH, as
   Windows looks through its search path. */
static int find_file(const char *name, char *path, size_t size)
{
    const char *dirs = getenv("PATH");
    snprintf(path, size, "%s", name);
    if (access(path, R_OK) == 0)
        return 1;
    while (!strchr(name, '/') && dirs && *dirs)
    {
        size_t n = strcspn(dirs, ":");
        snprintf(path, size, "%.*s/%s", (int)n, dirs, name);
        if (n > 0 && access(path, R_OK) == 0)
            return 1;
        dirs += n + (dirs[n] == ':');
    }
    return 0;
}

/* Finds the icon group that iconIndex names: its position in wrestool's list, or, where it is
   negative, the group whose resource id is -iconIndex. */
static int find_group(const char *file, int iconIndex, char *name, char *language)
{
    char *argv[] = { "wrestool", "-l", "-t14", (char *)file, NULL };
    char line[1024], id[16];
    int position = 0, found = 0;
    FILE *list = tmpfile();
    if (!list)
        return 0;
    snprintf(id, sizeof id, "%d", -iconIndex);
    if (run(argv, fileno(list)) == 0)
    {
        rewind(list);
        while (!found && fgets(line, sizeof line, list))
        {
            if (sscanf(line, "--type=14 --name=%255s --language=%31s", name, language) != 2)
                continue;
            size_t length = strlen(name);
            if (length >= 2 && name[0] == '\'' && name[length - 1] == '\'')
            {
                memmove(name, name + 1, length - 2);
                name[length - 2] = 0;
            }
            found = iconIndex >= 0 ? position++ == iconIndex : strcmp(name, id) == 0;
        }
    }
    fclose(list);
    return found;
}

static unsigned long le32(const unsigned char *p)
{
    return p[0] | p[1] << 8 | p[2] << 16 | (unsigned long)p[3] << 24;
}

/* Loads the image of the icon group ico whose width is nearest to size, by way of a one-image
   .ico file at path, as a libgdiplus image. */
static void *load_image(const unsigned char *ico, long length, int size, const char *path)
{
    unsigned char head[22] = { 0, 0, 1, 0, 1, 0 };
    unsigned short wide[4096];
    const unsigned char *entry = NULL;
    void *image = NULL;
    int count = length >= 6 ? ico[4] | ico[5] << 8 : 0;
    for (int i = 0; i < count && 6 + 16 * (i + 1) <= length; i++)
    {
        const unsigned char *e = ico + 6 + 16 * i;
        if (!entry || abs((e[0] ? e[0] : 256) - size) < abs((entry[0] ? entry[0] : 256) - size))
            entry = e;
    }
    if (!entry || le32(entry + 12) + le32(entry + 8) > (unsigned long)length)
        return NULL;
    memcpy(head + 6, entry, 12);
    head[18] = sizeof head;
    FILE *file = fopen(path, "wb");
    if (!file)
        return NULL;
    fwrite(head, 1, sizeof head, file);
    fwrite(ico + le32(entry + 12), 1, le32(entry + 8), file);
    fclose(file);
    for (size_t i = 0; i <= strlen(path) && i < 4096; i++)
        wide[i] = (unsigned char)path[i];
    if (GdipLoadImageFromFile(wide, &image) != 0)
        return NULL;
    return image;
}

/* Extracts the icon that iconIndex names from libName: largeIcon[0] gets its 32 pixel image
   and smallIcon[0] its 16 pixel one. Returns the number of icons extracted; 0, with both left
   as they were, where the file, the group or a readable image is missing. */
int ExtractIconEx(const char *libName, int iconIndex, void **largeIcon, void **smallIcon, int nIcons)
{
    char file[4096], name[256], language[32], path[] = "/tmp/shell32-XXXXXX";
    char nameArgument[300], languageArgument[48], output[48];
    char *argv[] = { "wrestool", "-x", "-t14", nameArgument, languageArgument, output, file, NULL };
    unsigned char *ico = NULL;
    long length = 0;
    int extracted = 0, fd;
    if (!find_file(libName, file, sizeof file) || !find_group(file, iconIndex, name, language))
        return 0;
    if ((fd = mkstemp(path)) < 0)
        return 0;
    close(fd);
    snprintf(nameArgument, sizeof nameArgument, "--name=%s", name);
    snprintf(languageArgument, sizeof languageArgument, "--language=%s", language);
    snprintf(output, sizeof output, "--output=%s", path);
    FILE *group = run(argv, 1) == 0 ? fopen(path, "rb") : NULL;
    if (group)
    {
        fseek(group, 0, SEEK_END);
        length = ftell(group);
        rewind(group);
        ico = malloc(length > 0 ? length : 1);
        length = ico ? (long)fread(ico, 1, length, group) : 0;
        fclose(group);
    }
    void *large = ico ? load_image(ico, length, 32, path) : NULL;
    void *small = ico ? load_image(ico, length, 16, path) : NULL;
    if (large && small)
    {
        if (largeIcon)
            largeIcon[0] = large;
        if (smallIcon)
            smallIcon[0] = small;
        extracted = 1;
    }
    free(ico);
    unlink(path);
    return extracted;
}
