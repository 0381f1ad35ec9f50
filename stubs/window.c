/* Stand-in for MFC (CWinApp, CDialog, CWnd, CString, DDX/DDV, CFileDialog) and the Win32 window
   system as MongoOTP calls them, and for the person at the window: a modal dialog reads one action a
   line from standard input and writes what the window shows to standard output (README.md):
     show | type ID TEXT | pick ID N | click ID | menu ID | close     (end of input closes too)
   A message box prints its caption and text and answers OK; a file dialog takes the next line as the
   file name. The dialog templates come from MongoOTP.dlg beside this library.
   The program is 32-bit: a CWnd keeps its HWND as an int at +32, a CString the address of
   its text in the low heap, a CDialog the address of its vtable at +0 (slots: OnInitDialog,
   DoDataExchange, GetMessageMap, filled by own code) and here its template id at +36. */
#define _GNU_SOURCE
#include <ctype.h>
#include <dlfcn.h>
#include <stdint.h>
#include <stdio.h>
#include <string.h>

void *GetProcessHeap(void);
void *HeapAlloc(void *heap, uint32_t flags, uint32_t size);
int HeapFree(void *heap, uint32_t flags, void *p);
char *strdup(const char *s);
void free(void *p);
unsigned long strtoul(const char *s, char **end, int base);

#define AT(object, offset) (*(int32_t *)((char *)(object) + (offset)))
#define LOW(address) ((char *)(uintptr_t)(uint32_t)(address))
#define HANDLE(hwnd) ((void *)(intptr_t)(hwnd))
#define WM_COMMAND 0x111
#define WM_SYSCOMMAND 0x112
#define SC_CLOSE 0xF060

enum { EDIT, NUMBER, CHECK, COMBO, BUTTON, LABEL, DIALOG };
static const char *kinds[] = { "edit", "number", "check", "combo", "button", "label", "dialog" };

typedef struct {
    char cwnd[36];                 /* the CWnd that GetDlgItem hands out */
    int kind, id, dialog;          /* dialog: the HWND of the dialog that the window belongs to */
    char caption[64], *text, *items[16];
    int ids[16], count, sel, check, disabled, readonly, ended, result;
    void *object;                  /* a dialog's CDialog */
} window;

static window windows[128];
static int top;                    /* windows in use: dialogs and their controls, stacked */

typedef struct { int save; void *dialog; int failed; } exchange;     /* CDataExchange */
typedef struct { uint32_t message, code, id, last_id; intptr_t sig; void *pfn; } map_entry;
typedef struct { void *base; map_entry *entries; } message_map;

static window *from_hwnd(int hwnd) { return hwnd > 0 && hwnd <= top ? &windows[hwnd - 1] : NULL; }
static void *slot(void *object, int n) { void **vt = (void **)LOW(AT(object, 0)); return vt ? vt[n] : NULL; }

static void set_text(window *w, const char *text)
{
    free(w->text);
    w->text = strdup(text);
}

static int select_item(window *w, int n)
{
    w->sel = n >= 0 && n < w->count ? n : -1;
    set_text(w, w->sel < 0 ? "" : w->items[n]);
    return w->sel;
}

static int message_box(const char *caption, const char *text)
{
    printf("message \"%s\": %s\n", caption, text);
    return 1;                      /* IDOK */
}

/* CString */
static void assign(int32_t *s, const char *text)
{
    char *p = HeapAlloc(GetProcessHeap(), 8, strlen(text) + 1);
    strcpy(p, text);
    if (*s)
        HeapFree(GetProcessHeap(), 0, LOW(*s));
    *s = (int32_t)(uintptr_t)p;
}

int32_t *ConstructCString(int32_t *s, const char *text) { *s = 0; assign(s, text); return s; }   /* from a const char * */
int32_t *Assign(int32_t *s, const char *text) { assign(s, text); return s; }   /* operator=(const char *) */
void DestroyCString(int32_t *s) { HeapFree(GetProcessHeap(), 0, LOW(*s)); *s = 0; }

/* windows from the templates */
static int create(void *object, int template_id)
{
    Dl_info info;
    char path[4096], line[256], kind[16], *slash;
    int id, n, k, hwnd = 0, in = 0;
    dladdr((void *)create, &info);
    snprintf(path, sizeof path - 16, "%s", info.dli_fname);
    slash = strrchr(path, '/');
    strcpy(slash ? slash + 1 : path, "MongoOTP.dlg");
    FILE *f = fopen(path, "r");
    while (f && fgets(line, sizeof line, f) && top < 128) {
        if (sscanf(line, "%15s %d %n", kind, &id, &n) < 2)
            continue;
        for (k = 0; k < DIALOG && strcmp(kind, kinds[k]); k++)
            ;
        if (k == DIALOG && in)
            break;
        if (k == DIALOG)
            in = id == template_id;
        if (!in)
            continue;
        window *w = &windows[top++];
        memset(w, 0, sizeof *w);
        w->kind = k;
        w->id = id;
        w->sel = -1;
        w->text = strdup("");
        line[strcspn(line, "\r\n")] = 0;
        snprintf(w->caption, sizeof w->caption, "%s", line + n);
        AT(w->cwnd, 32) = top;
        if (k == DIALOG) {
            hwnd = top;
            w->object = object;
        }
        w->dialog = hwnd;
    }
    if (f)
        fclose(f);
    return hwnd;
}

static void destroy(int hwnd)
{
    while (top >= hwnd) {
        window *w = &windows[--top];
        free(w->text);
        while (w->count > 0)
            free(w->items[--w->count]);
    }
}

static void show(int hwnd)
{
    window *d = from_hwnd(hwnd);
    printf("[%s]", d->caption);
    for (int i = 0; i < d->count; i++)
        printf(" menu %d \"%s\"", d->ids[i], d->items[i]);
    putchar('\n');
    for (window *w = d + 1; w < windows + top && w->dialog == hwnd; w++) {
        printf("  %d %s \"%s\"", w->id, kinds[w->kind], w->caption);
        if (w->kind == EDIT || w->kind == NUMBER || w->kind == COMBO)
            printf(": \"%s\"", w->text);
        if (w->kind == CHECK)
            printf(": %s", w->check ? "checked" : "unchecked");
        if (w->kind == COMBO) {
            printf(" item %d of", w->sel);
            for (int i = 0; i < w->count; i++)
                printf(" \"%s\"", w->items[i]);
        }
        printf("%s%s\n", w->readonly ? " read-only" : "", w->disabled ? " disabled" : "");
    }
}

/* CWnd and the window system */
void *acj(void *wnd, int id)       /* CWnd::GetDlgItem */
{
    int hwnd = AT(wnd, 32);
    for (window *w = from_hwnd(hwnd); w && ++w < windows + top && w->dialog == hwnd;)
        if (w->id == id)
            return w->cwnd;
    return NULL;
}

int EnableWindow(void *hwnd, int enable)
{
    window *w = from_hwnd((int)(intptr_t)hwnd);
    int was_disabled = w->disabled;
    w->disabled = !enable;
    return was_disabled;
}

int abz(void *wnd, int enable) { return EnableWindow(HANDLE(AT(wnd, 32)), enable); }   /* CWnd::EnableWindow */

int SendMessageA(void *hwnd, uint32_t message, uint32_t wparam, int32_t lparam)
{
    window *w = from_hwnd((int)(intptr_t)hwnd);
    if (message == 207)            /* EM_SETREADONLY */
        return w->readonly = wparam != 0, 1;
    if (message == 323 && w->count < 16) {   /* CB_ADDSTRING */
        w->items[w->count] = strdup(LOW(lparam));
        return w->count++;
    }
    if (message == 334)            /* CB_SETCURSEL */
        return select_item(w, (int)wparam);
    return -1;
}

void *GetSystemMenu(void *hwnd, int revert) { return hwnd; }

int AppendMenuA(void *menu, uint32_t flags, uintptr_t id, const char *text)
{
    window *d = from_hwnd((int)(intptr_t)menu);
    if (d->count == 16)
        return 0;
    d->ids[d->count] = (int)id;
    d->items[d->count++] = strdup(text);
    return 1;
}

void *LoadIconA(void *instance, const char *name) { return (void *)name; }   /* the icon's handle: its resource id */
void *AfxFindResourceHandle(const char *name, const char *type) { return (void *)1; }

int MessageBox(void *wnd, const char *text, const char *caption, uint32_t type)
{
    return message_box(caption ? caption : from_hwnd(AT(wnd, 32))->caption, text);
}

int UpdateData(void *wnd, int save)
{
    exchange dx = { save, wnd, 0 };
    void (*exchange_data)(void *, exchange *) = slot(wnd, 1);
    if (exchange_data)
        exchange_data(wnd, &dx);
    return !dx.failed;
}

/* DDX and DDV: a failed check shows its message and stops the exchange, which then answers FALSE */
static window *item(exchange *dx, int id)
{
    return dx->failed ? NULL : from_hwnd(AT(acj(dx->dialog, id), 32));
}

static void fail(exchange *dx, int failed, const char *format, long long a, long long b)
{
    char text[80];
    if (!dx->save || dx->failed || !failed)
        return;
    snprintf(text, sizeof text, format, a, b);
    message_box(from_hwnd(AT(dx->dialog, 32))->caption, text);
    dx->failed = 1;
}

void DDX_Text(exchange *dx, int id, void *value)   /* a CString, or a UINT for a number edit */
{
    window *w = item(dx, id);
    char number[16], *end;
    if (!w)
        return;
    if (w->kind != NUMBER) {
        if (dx->save)
            assign(value, w->text);
        else
            set_text(w, LOW(*(int32_t *)value));
    } else if (!dx->save) {
        snprintf(number, sizeof number, "%u", *(uint32_t *)value);
        set_text(w, number);
    } else {
        unsigned long n = strtoul(w->text, &end, 10);
        fail(dx, !isdigit((unsigned char)w->text[0]) || *end || n > UINT32_MAX, "Enter a positive whole number.", 0, 0);
        if (!dx->failed)
            *(uint32_t *)value = n;
    }
}

void DDX_Check(exchange *dx, int id, int *value)
{
    window *w = item(dx, id);
    if (w && dx->save)
        *value = w->check;
    else if (w)
        w->check = *value;
}

void DDX_CBIndex(exchange *dx, int id, int *index)
{
    window *w = item(dx, id);
    if (w && dx->save)
        *index = w->sel;
    else if (w)
        select_item(w, *index);
}

void DDX_CBString(exchange *dx, int id, int32_t *value)
{
    window *w = item(dx, id);
    int i = 0;
    if (w && dx->save)
        assign(value, w->text);
    else if (w) {
        while (i < w->count && strcmp(w->items[i], LOW(*value)))
            i++;
        set_text(w, LOW(*value));
        w->sel = i < w->count ? i : -1;
    }
}

void DDV_MaxChars(exchange *dx, int32_t *value, int count)
{
    fail(dx, (long long)strlen(LOW(*value)) > count, "Enter no more than %lld characters.", count, 0);
}

void DDV_MinMaxUInt(exchange *dx, uint32_t value, uint32_t min, uint32_t max)
{
    fail(dx, value < min || value > max, "Enter a number between %lld and %lld.", min, max);
}

void DDV_MinMaxInt(exchange *dx, int value, int min, int max)
{
    fail(dx, value < min || value > max, "Enter a number between %lld and %lld.", min, max);
}

static uint32_t current_message, current_wparam;   /* the message being handled, for Default */

/* the dialog's message map: a handler without arguments (sig 0) or with wParam and lParam (sig 1) */
static int dispatch(void *object, uint32_t message, uint32_t code, uint32_t id, uint32_t wparam)
{
    message_map *(*get_map)(void *) = slot(object, 2);
    current_message = message;
    current_wparam = wparam;
    for (map_entry *e = get_map ? get_map(object)->entries : NULL; e && e->pfn; e++)
        if (e->message == message && (message != WM_COMMAND || (e->code == code && e->id == id))) {
            if (e->sig)
                ((void (*)(void *, uint32_t, int32_t))e->pfn)(object, wparam, 0);
            else
                ((void (*)(void *))e->pfn)(object);
            return 1;
        }
    return 0;
}

static void end(window *d, int result)
{
    d->ended = 1;
    d->result = result;
}

static void command(window *d, uint32_t code, int id)
{
    if (!dispatch(d->object, WM_COMMAND, code, id, 0) && code == 0 && (id == 2 || (id == 1 && UpdateData(d->object, 1))))
        end(d, id);                /* OnOK, OnCancel */
}

int Default(void *wnd)             /* CWnd::Default: closing is the only system command with an effect here */
{
    if (current_message == WM_SYSCOMMAND && (current_wparam & 0xFFF0) == SC_CLOSE)
        command(from_hwnd(AT(wnd, 32)), 0, 2);   /* WM_CLOSE: OnCancel */
    return 0;
}

static void act(window *d, char *line)
{
    char verb[16];
    int id = 0, n = strlen(line), i;
    window *w = d + 1;
    if (sscanf(line, "%15s %d %n", verb, &id, &n) < 1)
        return;
    if (!strcmp(verb, "show")) {
        show(AT(d->cwnd, 32));
        return;
    }
    if (!strcmp(verb, "close")) {  /* the title bar's close button */
        if (!dispatch(d->object, WM_SYSCOMMAND, 0, 0, SC_CLOSE))
            Default(d->object);
        return;
    }
    if (!strcmp(verb, "menu")) {
        for (i = 0; i < d->count && d->ids[i] != id; i++)
            ;
        if (i < d->count)
            dispatch(d->object, WM_SYSCOMMAND, 0, 0, id);
        else
            printf("no menu item %d\n", id);
        return;
    }
    while (w < windows + top && (w->dialog != d->dialog || w->id != id))
        w++;
    if (w == windows + top)
        printf("no control %d\n", id);
    else if (w->disabled)
        printf("%d is disabled: cannot %s it\n", id, verb);
    else if (!strcmp(verb, "type") && (w->kind == EDIT || w->kind == NUMBER || w->kind == COMBO)) {
        if (w->readonly)
            printf("%d is read-only: cannot type in it\n", id);
        else
            set_text(w, line + n);
    } else if (!strcmp(verb, "pick") && w->kind == COMBO && sscanf(line + n, "%d", &i) == 1) {
        if (select_item(w, i) < 0)
            printf("%d has no item %d\n", id, i);
        else
            command(d, 1, id);     /* CBN_SELCHANGE */
    } else if (!strcmp(verb, "click") && (w->kind == BUTTON || w->kind == CHECK)) {
        w->check = w->kind == CHECK && !w->check;
        command(d, 0, id);         /* BN_CLICKED */
    } else
        printf("cannot %s\n", line);
}

/* CDialog */
void *ConstructCDialog(void *dialog, uint32_t template_id, void *parent)
{
    AT(dialog, 0) = 0;
    AT(dialog, 32) = 0;
    AT(dialog, 36) = template_id;
    return dialog;
}

int OnInitDialog(void *dialog) { UpdateData(dialog, 0); return 1; }

int DoModal(void *dialog)
{
    char line[512];
    int hwnd = create(dialog, AT(dialog, 36)), result;
    int (*init_dialog)(void *) = slot(dialog, 0);
    if (!hwnd)
        return -1;
    AT(dialog, 32) = hwnd;
    if (init_dialog)
        init_dialog(dialog);
    else
        OnInitDialog(dialog);
    show(hwnd);
    while (!from_hwnd(hwnd)->ended) {
        if (!fgets(line, sizeof line, stdin))
            end(from_hwnd(hwnd), 2);
        else {
            line[strcspn(line, "\r\n")] = 0;
            act(from_hwnd(hwnd), line);
        }
    }
    result = from_hwnd(hwnd)->result;
    destroy(hwnd);
    AT(dialog, 32) = 0;
    return result;
}

void DestroyCDialog(void *dialog)
{
    if (AT(dialog, 32))
        destroy(AT(dialog, 32));
    AT(dialog, 32) = 0;
}

/* CWinApp: MongoOTP's app keeps nothing in it */
void *ConstructCWinApp(void *app, const char *name) { return app; }
void DestroyCWinApp(void *app) { }

/* CFileDialog: the file name at +4, a CString */
void *ConstructCFileDialog(void *dialog, int open, const char *ext, const char *name, uint32_t flags, const char *filter, void *parent, uint32_t size, int vista)
{
    AT(dialog, 4) = 0;
    return dialog;
}

int FileDialogDoModal(void *dialog)
{
    char line[512];
    if (!fgets(line, sizeof line, stdin))
        return 2;
    line[strcspn(line, "\r\n")] = 0;
    printf("file dialog: %s\n", line);
    if (!*line)
        return 2;
    ConstructCString(&AT(dialog, 4), line);
    return 1;
}

int32_t *GetPathName(void *dialog, int32_t *path) { return ConstructCString(path, LOW(AT(dialog, 4))); }

void DestroyCFileDialog(void *dialog)
{
    if (AT(dialog, 4))
        DestroyCString(&AT(dialog, 4));
}
