/* Stand-in for Windows' user32.dll, holding the one member that the program calls:
   DestroyIcon. An HICON from the Shell32 stand-in is a libgdiplus image, so destroying the
   icon disposes that image. */
extern int GdipDisposeImage(void *image);

int DestroyIcon(void *icon)
{
    return icon && GdipDisposeImage(icon) == 0;
}
