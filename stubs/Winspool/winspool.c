/* Stand-in for Windows' winspool.drv raw printing (label printers, cash-drawer pulses): the bytes of each job sent to a
   printer are appended to <folder>/<printer name>.prn, the folder named by the setting WINSPOOL_PASTA (an environment
   variable; ./Impressoras when unset). Built by Winspool.targets as libwinspool.Drv.so, which Mono finds for "winspool.Drv". */
#include <stdio.h>
#include <stdlib.h>
#include <sys/stat.h>

static const char *pasta(void)
{
    const char *p = getenv("WINSPOOL_PASTA");
    return p && *p ? p : "Impressoras";
}

int OpenPrinterA(const char *nome, void **h, void *pd)
{
    char caminho[4096];
    FILE *f;
    if (!nome || !*nome) return 0;
    mkdir(pasta(), 0777);
    snprintf(caminho, sizeof caminho, "%s/%s.prn", pasta(), nome);
    f = fopen(caminho, "ab");
    *h = f;
    return f != NULL;
}

int ClosePrinter(void *h) { return h && fclose((FILE *)h) == 0; }
int StartDocPrinterA(void *h, int level, void *di) { return h != NULL; }
int EndDocPrinter(void *h) { return h && fflush((FILE *)h) == 0; }
int StartPagePrinter(void *h) { return h != NULL; }
int EndPagePrinter(void *h) { return h != NULL; }

int WritePrinter(void *h, const void *bytes, int n, int *escritos)
{
    size_t w = fwrite(bytes, 1, (size_t)n, (FILE *)h);
    *escritos = (int)w;
    return w == (size_t)n;
}
