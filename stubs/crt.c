/* Stand-in for the parts of the Microsoft C runtime and of KERNEL32 that MongoOTP calls: pointer
   encoding, _cexit with the native exit list, the process heap, and the native half of
   RegisterModuleUninitializer (stubs/Runtime.cs). The program is 32-bit: the heap hands out memory
   below 2 GiB so that a pointer kept in an int still points at its block. */
#define _GNU_SOURCE
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/mman.h>
#include <time.h>

__attribute__((constructor)) static void line_buffered(void) { setvbuf(stdout, NULL, _IOLBF, 0); }

static uintptr_t cookie;

void *_encode_pointer(void *p)
{
    if (!cookie)
        cookie = (uintptr_t)time(NULL) << 4 | 1;
    return (void *)((uintptr_t)p ^ cookie);
}

void *_decode_pointer(void *p) { return _encode_pointer(p); }

/* the native exit list: _onexit adds, _cexit runs it newest first */
static void (*exit_list[32])(void);
static int exit_count;

void *_onexit(void (*f)(void))
{
    if (exit_count == 32)
        return NULL;
    exit_list[exit_count++] = f;
    return f;
}

void _cexit(void)
{
    while (exit_count > 0)
        exit_list[--exit_count]();
}

/* RegisterModuleUninitializer's handler, run when exit() ends the program; Runtime.cs clears it when
   the runtime shuts down first */
static void (*unload_handler)(void);

static void run_unload_handler(void)
{
    void (*f)(void) = unload_handler;
    unload_handler = NULL;
    if (f)
        f();
}

void _register_unload(void (*f)(void))
{
    static int registered;
    unload_handler = f;
    if (!registered)
        registered = atexit(run_unload_handler) == 0;
}

/* the heap: one region below 2 GiB, blocks with their size in front, freed blocks reused first fit */
#define HEAP_SIZE (64u << 20)
typedef struct block { size_t size; struct block *next; } block;
static char *heap, *heap_top;
static block *free_blocks;

void *GetProcessHeap(void)
{
    for (uintptr_t at = 0x10000000; !heap && at + HEAP_SIZE <= 0x80000000u; at += HEAP_SIZE) {
        void *p = mmap((void *)at, HEAP_SIZE, PROT_READ | PROT_WRITE, MAP_PRIVATE | MAP_ANONYMOUS | MAP_FIXED_NOREPLACE, -1, 0);
        if (p == (void *)at)
            heap = heap_top = p;
        else if (p != MAP_FAILED)
            munmap(p, HEAP_SIZE);
    }
    return heap;
}

void *HeapAlloc(void *h, uint32_t flags, uint32_t size)
{
    block **link = &free_blocks, *b;
    size = (size + 15) & ~15u;
    while ((b = *link) && b->size < size)
        link = &b->next;
    if (b)
        *link = b->next;
    else if (heap_top && heap_top + sizeof(block) + size <= heap + HEAP_SIZE) {
        b = (block *)heap_top;
        b->size = size;
        heap_top += sizeof(block) + size;
    } else
        return NULL;
    return memset(b + 1, 0, b->size);
}

int HeapFree(void *h, uint32_t flags, void *p)
{
    if (p) {
        block *b = (block *)p - 1;
        b->next = free_blocks;
        free_blocks = b;
    }
    return 1;
}
