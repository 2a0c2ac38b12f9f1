/* Stand-in for the two User32.dll calls that Save makes, for Mono on Linux, built into
 * libUser32.so by with-stubs. There is no window manager here to drag a window by its body, so
 * SendMessage does nothing: a press on Save's picture or body goes on to the tools, and the
 * window does not move. */

int ReleaseCapture(void)
{
    return 1;
}

int SendMessage(void *hWnd, int Msg, int wParam, int lParam)
{
    return 0;
}
