/* Stand-in for Win32 User32.dll FindWindow/SendMessage(WM_COPYDATA): a "window" is a Unix socket named after its title. */
#include <errno.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <sys/un.h>
#include <unistd.h>

typedef struct
{
    intptr_t dwData;
    int32_t cbData;
    const char *lpData;
} COPYDATASTRUCT;

/* handle - 1 indexes the socket paths found so far */
static char **s_windows;
static int s_count;
static pthread_mutex_t s_lock = PTHREAD_MUTEX_INITIALIZER;

/* <dir>/user32-window-<hex of the title's bytes>.sock, where <dir> is $USER32_WINDOW_DIR,
   else $XDG_RUNTIME_DIR, else /tmp (stubs/PosHost computes the same name). */
static int window_path(const char *title, struct sockaddr_un *addr)
{
    const char *dir = getenv("USER32_WINDOW_DIR");
    if (dir == NULL || dir[0] == '\0')
        dir = getenv("XDG_RUNTIME_DIR");
    if (dir == NULL || dir[0] == '\0')
        dir = "/tmp";
    size_t len = strlen(title);
    char *hex = malloc(len * 2 + 1);
    if (hex == NULL)
        return -1;
    for (size_t i = 0; i < len; i++)
        sprintf(hex + i * 2, "%02x", (unsigned char)title[i]);
    memset(addr, 0, sizeof(*addr));
    addr->sun_family = AF_UNIX;
    int n = snprintf(addr->sun_path, sizeof(addr->sun_path), "%s/user32-window-%s.sock", dir, hex);
    free(hex);
    return (n < 0 || (size_t)n >= sizeof(addr->sun_path)) ? -1 : 0;
}

static int connect_window(const struct sockaddr_un *addr)
{
    int fd = socket(AF_UNIX, SOCK_STREAM, 0);
    if (fd < 0)
        return -1;
    if (connect(fd, (const struct sockaddr *)addr, sizeof(*addr)) != 0)
    {
        close(fd);
        return -1;
    }
    return fd;
}

static int write_all(int fd, const void *buf, size_t len)
{
    const char *p = buf;
    while (len > 0)
    {
        ssize_t n = send(fd, p, len, MSG_NOSIGNAL);
        if (n < 0 && errno == EINTR)
            continue;
        if (n <= 0)
            return -1;
        p += n;
        len -= (size_t)n;
    }
    return 0;
}

static int read_all(int fd, void *buf, size_t len)
{
    char *p = buf;
    while (len > 0)
    {
        ssize_t n = recv(fd, p, len, 0);
        if (n < 0 && errno == EINTR)
            continue;
        if (n <= 0)
            return -1;
        p += n;
        len -= (size_t)n;
    }
    return 0;
}

/* The class name is not checked: the program always passes null. */
int FindWindow(const char *lpClassName, const char *lpWindowName)
{
    struct sockaddr_un addr;
    (void)lpClassName;
    if (lpWindowName == NULL || window_path(lpWindowName, &addr) != 0)
        return 0;
    int fd = connect_window(&addr);
    if (fd < 0)
        return 0;
    close(fd);

    int handle = 0;
    pthread_mutex_lock(&s_lock);
    for (int i = 0; i < s_count; i++)
    {
        if (strcmp(s_windows[i], addr.sun_path) == 0)
        {
            handle = i + 1;
            break;
        }
    }
    if (handle == 0)
    {
        char **grown = realloc(s_windows, sizeof(char *) * (size_t)(s_count + 1));
        if (grown != NULL)
        {
            s_windows = grown;
            s_windows[s_count] = strdup(addr.sun_path);
            if (s_windows[s_count] != NULL)
                handle = ++s_count;
        }
    }
    pthread_mutex_unlock(&s_lock);
    return handle;
}

/* One message = one connection: int32 Msg, int32 wParam, int64 dwData, int32 cbData (native byte
   order), then cbData bytes of lpData; the window answers int32. Like Win32, a window that is
   gone or does not answer gives 0. */
int SendMessage(int hWnd, int Msg, int wParam, COPYDATASTRUCT *lParam)
{
    struct sockaddr_un addr;
    memset(&addr, 0, sizeof(addr));
    addr.sun_family = AF_UNIX;
    pthread_mutex_lock(&s_lock);
    int known = hWnd > 0 && hWnd <= s_count;
    if (known)
        strncpy(addr.sun_path, s_windows[hWnd - 1], sizeof(addr.sun_path) - 1);
    pthread_mutex_unlock(&s_lock);
    if (!known)
        return 0;

    int fd = connect_window(&addr);
    if (fd < 0)
        return 0;

    int32_t msg = Msg, wparam = wParam, cb = 0;
    int64_t data = 0;
    const char *payload = NULL;
    if (lParam != NULL)
    {
        data = (int64_t)lParam->dwData;
        payload = lParam->lpData;
        /* On Windows cbData always equals the ANSI string's length + 1, because the program counts
           it with Encoding.Default, which is the ANSI code page there. Mono marshals LPStr as UTF-8
           whatever the locale while Encoding.Default follows the locale (ASCII under LANG=C), so the
           whole NUL-terminated string is sent, as a Windows host would receive it. */
        cb = payload != NULL ? (int32_t)(strlen(payload) + 1) : 0;
    }
    char header[20];
    memcpy(header, &msg, 4);
    memcpy(header + 4, &wparam, 4);
    memcpy(header + 8, &data, 8);
    memcpy(header + 16, &cb, 4);

    int32_t answer = 0;
    if (write_all(fd, header, sizeof(header)) != 0
        || (cb > 0 && write_all(fd, payload, (size_t)cb) != 0)
        || read_all(fd, &answer, sizeof(answer)) != 0)
        answer = 0;
    close(fd);
    return answer;
}
