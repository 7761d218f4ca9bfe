/* Stand-in for the two window functions the manager calls from user32.dll; Mono finds it as libuser32.so.
 * ShowWindow answers success. PostMessage with WM_KEYDOWN types the key into the server stand-in's console,
 * as Windows does for a console window: Mono has no window handles, so the keys go to the file
 * "console.input" in the working folder, which the server started by the manager shares.
 * Letters arrive as upper-case key codes and are typed in lower case; 13 (Enter) ends the line. */
#include <stdio.h>

#define WM_KEYDOWN 0x0100

int ShowWindow(void *hWnd, int nCmdShow)
{
    return 1;
}

int PostMessage(void *hWnd, unsigned int msg, int wParam, int lParam)
{
    FILE *input;
    if (msg != WM_KEYDOWN || !(input = fopen("console.input", "a")))
        return 0;
    if (wParam == 13)
        fputc('\n', input);
    else if (wParam >= 'A' && wParam <= 'Z')
        fputc(wParam - 'A' + 'a', input);
    else
        fputc(wParam, input);
    fclose(input);
    return 1;
}
