/*
 * Náhrada za GetPrivateProfileString z knihovny kernel32 (Windows), kterou Linux nemá.
 * MultiGed (třída oblast) jí čte INI soubor oblasti; Mono ji pod jménem "kernel32" najde
 * jako libkernel32.so vedle MultiGed.exe. Překládá ji build (MultiGed.csproj).
 *
 * Čte soubor filePath, najde [section] a řádek key=value (jména bez ohledu na velikost
 * písmen a mezery okolo), zkopíruje hodnotu, jinak def, zkrácenou na size-1 znaků,
 * a vrátí počet zkopírovaných znaků. Znak '\' v cestě je oddělovač jako '/'.
 */
#include <stdio.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

static char *orizni(char *s)
{
    char *konec;
    while (isspace((unsigned char)*s))
        s++;
    konec = s + strlen(s);
    while (konec > s && isspace((unsigned char)konec[-1]))
        *--konec = '\0';
    return s;
}

static int zkopiruj(const char *hodnota, char *retVal, int size)
{
    int n;
    if (size <= 0)
        return 0;
    n = (int)strlen(hodnota);
    if (n > size - 1)
        n = size - 1;
    memcpy(retVal, hodnota, n);
    retVal[n] = '\0';
    return n;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *retVal, int size, const char *filePath)
{
    char cesta[4096], radek[4096];
    char *s, *rovnitko;
    int v_sekci = 0, i;
    FILE *f;

    if (def == NULL)
        def = "";
    for (i = 0; filePath != NULL && filePath[i] != '\0' && i < (int)sizeof(cesta) - 1; i++)
        cesta[i] = (filePath[i] == '\\') ? '/' : filePath[i];
    cesta[i] = '\0';

    f = fopen(cesta, "r");
    if (f == NULL)
        return zkopiruj(def, retVal, size);

    while (fgets(radek, sizeof(radek), f) != NULL) {
        s = radek;
        if (strncmp(s, "\xEF\xBB\xBF", 3) == 0)
            s += 3;
        s = orizni(s);
        if (*s == '[') {
            char *zavorka = strchr(s, ']');
            if (zavorka != NULL)
                *zavorka = '\0';
            v_sekci = strcasecmp(orizni(s + 1), section) == 0;
        } else if (v_sekci && (rovnitko = strchr(s, '=')) != NULL) {
            *rovnitko = '\0';
            if (strcasecmp(orizni(s), key) == 0) {
                fclose(f);
                return zkopiruj(orizni(rovnitko + 1), retVal, size);
            }
        }
    }
    fclose(f);
    return zkopiruj(def, retVal, size);
}
