/*
 * Native stand-in for what the program's native glue and the designer call in Windows itself
 * (user32, kernel32, winmm, MFC, the C runtime, FMOD, Windows Media, ASPI) and in the modules'
 * own native code. Each called name is exported with the plainest body. Memory and string
 * functions of the C runtime hand on to libc: those that libc has under the same name are found
 * there; those below hand on by hand. Mono reaches this library through the dllmap of each
 * assembly's .config.
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <unistd.h>

/* user32 */
int64_t LockWindowUpdate(void *hwnd) { return 1; }

/* C runtime: operator new and delete, the checked copies, wide strings of 16-bit characters, the time and the file check */
void *new(unsigned int size) { return malloc(size); }
void delete(void *p) { free(p); }
int memcpy_s(void *dst, unsigned int dstSize, const void *src, unsigned int count)
{
    if (count > dstSize) return 34;
    memcpy(dst, src, count);
    return 0;
}
int memmove_s(void *dst, unsigned int dstSize, const void *src, unsigned int count)
{
    if (count > dstSize) return 34;
    memmove(dst, src, count);
    return 0;
}
uint16_t *wcsstr(const uint16_t *s, const uint16_t *find)
{
    for (; *s; s++) {
        const uint16_t *a = s, *b = find;
        while (*b && *a == *b) { a++; b++; }
        if (!*b) return (uint16_t *)s;
    }
    return *find ? 0 : (uint16_t *)s;
}
int _wtoi(const uint16_t *s)
{
    char buf[32];
    int i = 0;
    for (; s[i] && i < 31; i++) buf[i] = (char)s[i];
    buf[i] = 0;
    return atoi(buf);
}
int64_t _time64(int64_t *t)
{
    time_t now = time(0);
    if (t) *t = now;
    return now;
}
int _waccess(const uint16_t *path, int mode)
{
    /* The path from UTF-16 to UTF-8; Windows' access modes have POSIX's values. */
    char buf[4096];
    size_t n = 0;
    for (; *path && n < sizeof buf - 4; path++) {
        uint32_t c = *path;
        if (c >= 0xD800 && c < 0xDC00 && path[1] >= 0xDC00 && path[1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (*++path - 0xDC00);
        if (c < 0x80) buf[n++] = c;
        else if (c < 0x800) { buf[n++] = 0xC0 | c >> 6; buf[n++] = 0x80 | (c & 0x3F); }
        else if (c < 0x10000) { buf[n++] = 0xE0 | c >> 12; buf[n++] = 0x80 | (c >> 6 & 0x3F); buf[n++] = 0x80 | (c & 0x3F); }
        else { buf[n++] = 0xF0 | c >> 18; buf[n++] = 0x80 | (c >> 12 & 0x3F); buf[n++] = 0x80 | (c >> 6 & 0x3F); buf[n++] = 0x80 | (c & 0x3F); }
    }
    buf[n] = 0;
    return access(buf, mode);
}
/* generated */
int AfxFindResourceHandle() { return 0; }
int AfxGetModuleState() { return 0; }
void * AfxGetStringManager() { return 0; }
int AfxMessageBox() { return 0; }
void AfxThrowArchiveException() { }
void AfxThrowInvalidArgException() { }
void AfxThrowMemoryException() { }
void AfxThrowOleException() { }
void AfxWriteStringLength() { }
int CheckMenuItem() { return 0; }
int CheckMenuRadioItem() { return 0; }
int CloseHandle() { return 0; }
int CombineRgn() { return 0; }
int CreateBrushIndirect() { return 0; }
int CreateEllipticRgn() { return 0; }
void * CreateEventW() { return 0; }
void * CreateFileW() { return 0; }
int CreateFontIndirectW() { return 0; }
int CreateRectRgn() { return 0; }
int CreateSolidBrush() { return 0; }
int DDV_MinMaxInt() { return 0; }
void DDX_Control() { }
int DDX_Text() { return 0; }
int DPtoLP() { return 0; }
int DeviceIoControl() { return 0; }
int Ellipse() { return 0; }
int EnableMenuItem() { return 0; }
void EnableWindow() { }
int EqualRect() { return 0; }
int FMOD_System_Create() { return 0; }
int FillRgn() { return 0; }
int GetCurrentObject() { return 0; }
int GetDC() { return 0; }
int GetDeviceCaps() { return 0; }
int GetDeviceIDFromDrive() { return 0; }
int GetDriveTypeW() { return 0; }
void * GetFileNameFromPath() { return 0; }
int GetLastError() { return 0; }
void * GetPathFromFileName() { return 0; }
int GetRandom() { return 0; }
int GetStockObject() { return 0; }
int GetSubMenu() { return 0; }
int GetTextMetricsW() { return 0; }
int GetVersionExW() { return 0; }
int GetVolumeInformationW() { return 0; }
int InterlockedDecrement(int *addend) { return __atomic_sub_fetch(addend, 1, __ATOMIC_SEQ_CST); }
int InterlockedIncrement(int *addend) { return __atomic_add_fetch(addend, 1, __ATOMIC_SEQ_CST); }
void InvalidateRect() { }
int LPtoDP() { return 0; }
void * LoadCursorW() { return 0; }
int LoadMenuW() { return 0; }
int ModifyMenuW() { return 0; }
int MultiByteToWideChar() { return 0; }
int MyGetASPI32SupportInfo() { return 0; }
int MySendASPI32Command() { return 0; }
int PathCanonicalizeW() { return 0; }
int PathIsRelativeW() { return 0; }
int PathRelativePathToW() { return 0; }
int PeekMessageW() { return 0; }
void PostQuitMessage() { }
int PtInRect() { return 0; }
int Rectangle() { return 0; }
int ReleaseDC() { return 0; }
int ResetEvent() { return 0; }
int SendMessageW() { return 0; }
int SetCurrentDirectoryW() { return 0; }
int SetCursor() { return 0; }
int SetEvent() { return 0; }
void Sleep() { }
void * SysAllocStringByteLen() { return 0; }
int SysStringByteLen() { return 0; }
int UnionRect() { return 0; }
int VariantCopy() { return 0; }
int WMCreateProfileManager() { return 0; }
int WMCreateReader() { return 0; }
int WaitForSingleObject() { return 0; }
int WideCharToMultiByte() { return 0; }
int __CxxDetectRethrow() { return 0; }
int __CxxExceptionFilter() { return 0; }
int __CxxQueryExceptionSize() { return 0; }
int __CxxRegisterExceptionObject() { return 0; }
void __CxxUnregisterExceptionObject() { }
int __FrameUnwindFilter() { return 0; }
void _amsg_exit() { }
void _app_exit_callback() { }
void _cexit() { }
void * _decode_pointer(void *p) { return p; }
void * _encode_pointer(void *p) { return p; }
void * _encoded_null() { return 0; }
void _exit_callback() { }
void * _fullpath() { return 0; }
int _invalid_parameter_noinfo() { return 0; }
void * aki() { return 0; }
void akk() { }
void * alu() { return 0; }
void alx() { }
void anl() { }
void aob() { }
int aor() { return 0; }
void apd() { }
int ape() { return 0; }
void apo() { }
int app() { return 0; }
void apu() { }
void apz() { }
void aqd() { }
void aqf() { }
void arf() { }
void asb() { }
void * asf() { return 0; }
void * asg() { return 0; }
void * asi() { return 0; }
void * asj() { return 0; }
void * asl() { return 0; }
void * asm() { return 0; }
void * aso() { return 0; }
void * asp() { return 0; }
int asq() { return 0; }
int asr() { return 0; }
void * asw() { return 0; }
void ath() { }
void ati() { }
void atq() { }
void aun() { }
void avl() { }
void avv() { }
void avy() { }
void awc() { }
void awg() { }
void * awj() { return 0; }
int awu() { return 0; }
void axb() { }
int axs() { return 0; }
void ayg() { }
void ayv() { }
int ayx() { return 0; }
int azg() { return 0; }
void * azp() { return 0; }
void azr() { }
void azx() { }
int bal() { return 0; }
void bbb() { }
void bbn() { }
int bbt() { return 0; }
void bce() { }
void bcj() { }
void bdl() { }
void * bdv() { return 0; }
void bec() { }
void bel() { }
void * bem() { return 0; }
void bev() { }
void * bey() { return 0; }
void * bff() { return 0; }
void * bfj() { return 0; }
void bgs() { }
int bgt() { return 0; }
int bgu() { return 0; }
int bgv() { return 0; }
int bgw() { return 0; }
int bgx() { return 0; }
int bgy() { return 0; }
void bhb() { }
void bia() { }
int biq() { return 0; }
int bjb() { return 0; }
int bjc() { return 0; }
void bjf() { }
void bjt() { }
void bjw() { }
void bkx() { }
void * bky() { return 0; }
int bkz() { return 0; }
void bla() { }
void * blb() { return 0; }
int blc() { return 0; }
void bld() { }
void * ble() { return 0; }
void blg() { }
int blh() { return 0; }
void * bli() { return 0; }
void * blj(void **s) { return *s; }
void * blk() { return 0; }
void bll() { }
int blm() { return 0; }
void bln() { }
void blo() { }
int blp() { return 0; }
int blq() { return 0; }
void * blr() { return 0; }
int bls() { return 0; }
void blt() { }
void blu() { }
void * blv() { return 0; }
int blw() { return 0; }
int blx() { return 0; }
int bly() { return 0; }
int blz() { return 0; }
int bma() { return 0; }
int bmb() { return 0; }
int bmc() { return 0; }
int bmd() { return 0; }
int bme() { return 0; }
int bmf() { return 0; }
void bmg() { }
void bmh() { }
void bmi() { }
int bmj() { return 0; }
int bmk() { return 0; }
int bml() { return 0; }
int bmm() { return 0; }
int bmn() { return 0; }
void bmo() { }
void bmp() { }
int bmq() { return 0; }
int64_t bmr() { return 0; }
int bms() { return 0; }
void bmt() { }
void * bmu() { return 0; }
void * bmv() { return 0; }
void * bmw() { return 0; }
void bmx() { }
void bmy() { }
void bmz() { }
void * bna() { return 0; }
void bnb() { }
void * bnc() { return 0; }
void bnd() { }
void bne() { }
void bnf() { }
void * bng() { return 0; }
void * bnh() { return 0; }
int bni() { return 0; }
int bnj() { return 0; }
void * bnk() { return 0; }
void * bnl() { return 0; }
void * bnm() { return 0; }
int bnn() { return 0; }
void * bno() { return 0; }
int bnp() { return 0; }
int bnq() { return 0; }
int bnr() { return 0; }
void * bns() { return 0; }
void bnt() { }
int bnu() { return 0; }
int bnv() { return 0; }
int bnw() { return 0; }
int bnx() { return 0; }
int bny() { return 0; }
void * bnz() { return 0; }
void boa() { }
void * bob() { return 0; }
void boc() { }
int bod() { return 0; }
void boe() { }
void bof() { }
int bog() { return 0; }
void boh() { }
void * boi() { return 0; }
void boj() { }
int bok() { return 0; }
int bol() { return 0; }
void * bom() { return 0; }
int bon() { return 0; }
int boo() { return 0; }
int bop() { return 0; }
int boq() { return 0; }
void bor() { }
void * bos() { return 0; }
void bot() { }
void bou() { }
void bov() { }
void bow() { }
void * bpr() { return 0; }
void * bpz() { return 0; }
void * bqh() { return 0; }
void bql() { }
void bqm() { }
void bqv() { }
void bqx() { }
int brw() { return 0; }
int brx() { return 0; }
void bti() { }
void btj() { }
int btm() { return 0; }
void * bum() { return 0; }
void * buq() { return 0; }
void * bve() { return 0; }
void * bvf() { return 0; }
void * bvt() { return 0; }
void * bvz() { return 0; }
void bwg() { }
void bwh() { }
int bzn() { return 0; }
void bzo() { }
int bzp() { return 0; }
int ccq() { return 0; }
void * cct() { return 0; }
int ccv() { return 0; }
void * cdb() { return 0; }
int cdf() { return 0; }
int cdh() { return 0; }
void cdi() { }
void cdq() { }
int cdr() { return 0; }
int cds() { return 0; }
void cdv() { }
int cdx() { return 0; }
int cdy() { return 0; }
void cea() { }
void * ced() { return 0; }
int cee() { return 0; }
void cen() { }
void * cev() { return 0; }
void cfa() { }
int cfg() { return 0; }
void * cfn() { return 0; }
int cfo() { return 0; }
void * cfr() { return 0; }
int cft() { return 0; }
int cfw() { return 0; }
int cgd() { return 0; }
int cge() { return 0; }
void * cgm() { return 0; }
void cgr() { }
void cgw() { }
int cgx() { return 0; }
void cgz() { }
void cha() { }
void chb() { }
void chx() { }
int cia() { return 0; }
void * cie() { return 0; }
void * cih() { return 0; }
void * get_string() { return 0; }
int lstrlenA() { return 0; }
int lstrlenW() { return 0; }
int mciSendCommandW() { return 0; }
void terminate() { }
int timeKillEvent() { return 0; }
int waveOutClose() { return 0; }
int waveOutOpen() { return 0; }
int waveOutPrepareHeader() { return 0; }
int waveOutUnprepareHeader() { return 0; }
int waveOutWrite() { return 0; }
