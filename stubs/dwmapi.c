/* Stand-in for Windows' dwmapi.dll: there is no desktop compositor here, so extending the
   window frame into the client area does nothing and reports success (S_OK). */
int DwmExtendFrameIntoClientArea(void *hWnd, const void *pMarInset)
{
    return 0;
}
