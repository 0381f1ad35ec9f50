/* Stand-in for the MongoOTP USB chip (a device) and the Windows calls that reach it: SetupDi* list it,
   CreateFileA opens it, DeviceIoControl drives its registers, CloseHandle closes it. Its 512 OTP cells
   are kept in the text file that the setting MONGOOTP_CHIP names, one line "address value" (hex) for
   each cell that is not blank; a missing file is a blank chip, and with the setting unset no chip is
   listed. A cell whose address has bit 8 set is blank at 0xFF and its bits only go from 1 to 0; the
   others are blank at 0x00 and their bits only go from 0 to 1. */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define CELLS 512
#define CHIP ((void *)1)
#define INVALID_HANDLE ((void *)-1)
#define IOCTL_WRITE_REGISTER 0x222000   /* in: register, value */
#define IOCTL_READ_REGISTER 0x222004    /* in: register; out: value */

static struct {
    int open, program_mode, programming, busy;
    uint32_t reg[16], address, data;
    uint8_t cell[CELLS];
} chip;

static const char *chip_file(void) { return getenv("MONGOOTP_CHIP"); }
static int blank(unsigned address) { return address & 0x100 ? 0xFF : 0x00; }

static void save(void)
{
    FILE *f = fopen(chip_file(), "w");
    if (!f)
        return;
    for (unsigned a = 0; a < CELLS; a++)
        if (chip.cell[a] != blank(a))
            fprintf(f, "%03x %02x\n", a, chip.cell[a]);
    fclose(f);
}

/* the interface class that the chip's driver lists it under: 14afdcf8-3c21-44a0-9c63-fec7c0bbcc61 */
static const struct { uint32_t a; uint16_t b, c; uint8_t d[8]; } chip_interface =
    { 0x14afdcf8, 0x3c21, 0x44a0, { 0x9c, 0x63, 0xfe, 0xc7, 0xc0, 0xbb, 0xcc, 0x61 } };

void *SetupDiGetClassDevsA(const void *guid, const char *enumerator, void *parent, uint32_t flags) { return CHIP; }

int SetupDiEnumDeviceInterfaces(void *set, void *info, const void *guid, uint32_t index, void *data)
{
    return index == 0 && chip_file() != NULL && memcmp(guid, &chip_interface, sizeof chip_interface) == 0;
}

/* the detail: a DWORD cbSize, then the device path, which is the chip's file */
int SetupDiGetDeviceInterfaceDetailA(void *set, void *data, char *detail, uint32_t size, uint32_t *required, void *info)
{
    uint32_t need = 4 + strlen(chip_file()) + 1;
    if (required)
        *required = need;
    if (!detail || size < need)
        return 0;
    strcpy(detail + 4, chip_file());
    return 1;
}

int SetupDiDestroyDeviceInfoList(void *set) { return 1; }

void *CreateFileA(const char *name, uint32_t access, uint32_t share, void *security, uint32_t creation, uint32_t attributes, void *templ)
{
    unsigned a, v;
    if (!chip_file() || strcmp(name, chip_file()) != 0)
        return INVALID_HANDLE;
    memset(&chip, 0, sizeof chip);
    for (a = 0; a < CELLS; a++)
        chip.cell[a] = blank(a);
    FILE *f = fopen(name, "r");
    while (f && fscanf(f, "%x %x", &a, &v) == 2)
        if (a < CELLS)
            chip.cell[a] = v;
    if (f)
        fclose(f);
    chip.open = 1;
    return CHIP;
}

int CloseHandle(void *h)
{
    if (h != CHIP || !chip.open)
        return 0;
    chip.open = 0;
    return 1;
}

/* commands: 1 read, 2 program, 5/6/7 mode steps (7 takes the mode that registers 14 and 1 set),
   9 start programming, 10 finish */
static void command(uint32_t c)
{
    chip.busy = 1;
    if (c == 1)
        chip.data = chip.cell[chip.address];
    else if (c == 2 && chip.programming && chip.program_mode) {
        uint8_t *cell = &chip.cell[chip.address];
        *cell = blank(chip.address) ? *cell & chip.data : *cell | chip.data;
        save();
    } else if (c == 7)
        chip.program_mode = chip.reg[14] == 100 && chip.reg[1] == 119;
    else if (c == 9)
        chip.programming = 1;
    else if (c == 10)
        chip.programming = 0;
}

static uint32_t read_register(uint32_t r)
{
    uint32_t busy = chip.busy;
    if (r == 3396)
        chip.busy = 0;
    return r == 3396 ? busy : r == 3397 ? chip.data : r < 16 ? chip.reg[r] : 0;
}

static void write_register(uint32_t r, uint32_t value)
{
    if (r == 2)
        chip.address = value % CELLS;
    else if (r == 3)
        command(value);
    else if (r == 3397)
        chip.data = value & 0xFF;
    else if (r < 16)
        chip.reg[r] = value;
}

int DeviceIoControl(void *h, uint32_t code, void *in, uint32_t in_size, void *out, uint32_t out_size, uint32_t *returned, void *overlapped)
{
    const uint32_t *arg = in;
    if (h != CHIP || !chip.open)
        return 0;
    if (code == IOCTL_WRITE_REGISTER && in_size >= 8)
        write_register(arg[0], arg[1]);
    else if (code == IOCTL_READ_REGISTER && in_size >= 4 && out_size >= 4)
        *(uint32_t *)out = read_register(arg[0]);
    else
        return 0;
    if (returned)
        *returned = code == IOCTL_READ_REGISTER ? 4 : 0;
    return 1;
}
