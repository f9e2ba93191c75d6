/*
 * Stand-in for the CAD host's native exports that the add-in P/Invokes. It is not the CAD
 * program: it keeps what the add-in writes in memory for the life of the process and gives it
 * back when asked. Mono maps the host's library names onto this library with <dllmap> entries
 * (brandui.exe.config, iutility.dll.config):
 *
 *   accore.dll              acedSetEnv, _acedSetEnv, acedGetEnv, acedPrompt, acedPostCommand
 *   icad.exe                sds_setenv, sds_getenv
 *   IxdeRoBRAND32/64.arx    GetVar, SetVar, SetTextStyle
 *   IxdeRoBRAND32/64.dll    GetVar, SetVar, SetTextStyle, BSendCommand
 *
 * The accore and icad imports are CharSet.Unicode: Mono passes UTF-16 there (2-byte units,
 * not the 4-byte wchar_t of Linux), so those strings are handled as uint16_t arrays here. The
 * add-in module's imports are Ansi (char *).
 *
 * Each host keeps its own environment (AutoCAD's and IntelliCAD's are separate programs);
 * system variables belong to the add-in module, which one process loads once. Names are
 * matched without regard to case, as the hosts do ("LTScale" and "LTSCALE" are one variable).
 */
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define RTNORM 5100
#define RTERROR (-5001)

typedef uint16_t u16;

struct entry {
    u16 *name;
    u16 *value;
    struct entry *next;
};

static struct entry *acad_env;
static struct entry *icad_env;
static struct entry *sysvars;
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

static size_t u16len(const u16 *s)
{
    size_t n = 0;
    while (s[n])
        n++;
    return n;
}

static u16 *u16dup(const u16 *s)
{
    size_t n = u16len(s);
    u16 *d = malloc((n + 1) * sizeof(u16));
    memcpy(d, s, (n + 1) * sizeof(u16));
    return d;
}

static u16 *from_ansi(const char *s)
{
    size_t n = strlen(s);
    u16 *d = malloc((n + 1) * sizeof(u16));
    for (size_t i = 0; i <= n; i++)
        d[i] = (unsigned char)s[i];
    return d;
}

static u16 fold(u16 c)
{
    return (c >= 'a' && c <= 'z') ? (u16)(c - 'a' + 'A') : c;
}

static int same_name(const u16 *a, const u16 *b)
{
    while (*a && fold(*a) == fold(*b)) {
        a++;
        b++;
    }
    return fold(*a) == fold(*b);
}

static struct entry *find(struct entry *list, const u16 *name)
{
    for (; list; list = list->next)
        if (same_name(list->name, name))
            return list;
    return NULL;
}

/* Stores value under name, replacing an earlier value. Takes ownership of value. */
static void put(struct entry **list, const u16 *name, u16 *value)
{
    struct entry *e = find(*list, name);
    if (!e) {
        e = calloc(1, sizeof *e);
        e->name = u16dup(name);
        e->next = *list;
        *list = e;
    }
    free(e->value);
    e->value = value;
}

static int set_env(struct entry **list, const u16 *name, const u16 *value)
{
    if (!name || !value)
        return RTERROR;
    pthread_mutex_lock(&lock);
    put(list, name, u16dup(value));
    pthread_mutex_unlock(&lock);
    return RTNORM;
}

/* Copies the value into buf, at most len units with the terminator; an unknown name gives "". */
static int get_env(struct entry *list, const u16 *name, u16 *buf, size_t len)
{
    if (!name || !buf || len == 0)
        return RTERROR;
    pthread_mutex_lock(&lock);
    struct entry *e = find(list, name);
    size_t n = e ? u16len(e->value) : 0;
    if (n > len - 1)
        n = len - 1;
    if (e)
        memcpy(buf, e->value, n * sizeof(u16));
    buf[n] = 0;
    pthread_mutex_unlock(&lock);
    return e ? RTNORM : RTERROR;
}

static void print_u16(const u16 *s)
{
    /* The host's command line: this stand-in's is standard output, written as UTF-8. */
    for (; s && *s; s++) {
        unsigned c = *s;
        if (c < 0x80)
            putchar((int)c);
        else if (c < 0x800) {
            putchar(0xC0 | (c >> 6));
            putchar(0x80 | (c & 0x3F));
        } else {
            putchar(0xE0 | (c >> 12));
            putchar(0x80 | ((c >> 6) & 0x3F));
            putchar(0x80 | (c & 0x3F));
        }
    }
    fflush(stdout);
}

/* accore.dll: AutoCAD's environment. Both export names are the same function. */
int acedSetEnv(const u16 *var, const u16 *val)
{
    return set_env(&acad_env, var, val);
}

int _acedSetEnv(const u16 *var, const u16 *val)
{
    return set_env(&acad_env, var, val);
}

int acedGetEnv(const u16 *var, u16 *val, size_t len)
{
    return get_env(acad_env, var, val, len);
}

int acedPrompt(const u16 *msg)
{
    print_u16(msg);
    return RTNORM;
}

/* acedPostCommand: the command is echoed to the command line, where the host would run it.
   The add-in imports it under four decorated names; brandui.exe.config maps them here. */
int acedPostCommand(const u16 *cmd)
{
    print_u16(cmd);
    putchar('\n');
    fflush(stdout);
    return RTNORM;
}

/* icad.exe: IntelliCAD's environment. sds_getenv takes no length; the caller's buffer must hold
   the value. */
int sds_setenv(const u16 *var, const u16 *val)
{
    return set_env(&icad_env, var, val);
}

int sds_getenv(const u16 *var, u16 *val)
{
    if (!var || !val)
        return RTERROR;
    pthread_mutex_lock(&lock);
    struct entry *e = find(icad_env, var);
    size_t n = e ? u16len(e->value) : 0;
    if (e)
        memcpy(val, e->value, n * sizeof(u16));
    val[n] = 0;
    pthread_mutex_unlock(&lock);
    return e ? RTNORM : RTERROR;
}

/* IxdeRoBRAND32/64 .arx and .dll: system variables, Ansi strings. */
int SetVar(const char *var, double val)
{
    char text[64];
    if (!var)
        return RTERROR;
    snprintf(text, sizeof text, "%.15g", val);
    u16 *name = from_ansi(var);
    pthread_mutex_lock(&lock);
    put(&sysvars, name, from_ansi(text));
    pthread_mutex_unlock(&lock);
    free(name);
    return RTNORM;
}

int GetVar(const char *var, char *val)
{
    if (!var || !val)
        return RTERROR;
    u16 *name = from_ansi(var);
    pthread_mutex_lock(&lock);
    struct entry *e = find(sysvars, name);
    size_t n = 0;
    if (e)
        for (; e->value[n]; n++)
            val[n] = (char)e->value[n];
    val[n] = 0;
    pthread_mutex_unlock(&lock);
    free(name);
    return e ? RTNORM : RTERROR;
}

void SetTextStyle(const char *var, const char *style)
{
    if (!var || !style)
        return;
    u16 *name = from_ansi(var);
    pthread_mutex_lock(&lock);
    put(&sysvars, name, from_ansi(style));
    pthread_mutex_unlock(&lock);
    free(name);
}

/* The IntelliCAD module's command: shows the add-in's toolbar in the host. */
int BSendCommand(void)
{
    static const u16 cmd[] = {'-', 'T', 'O', 'O', 'L', 'B', 'A', 'R', ' ', 'B', 'r', 'a', 'n', 'd',
                              'D', '2', '.', 'T', 'B', '_', 'B', 'R', 'A', 'N', 'D', ' ', 'S', 'H',
                              'O', 'W', ' ', 0};
    return acedPostCommand(cmd);
}
