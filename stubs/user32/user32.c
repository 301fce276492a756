/* Stand-in for the two user32.dll functions that ModuleBaseFrm imports, which Mono on Linux lacks:
   ReleaseCapture reports success and SendMessage (a window message to drag the form) does nothing. */
int ReleaseCapture(void)
{
  return 1;
}

int SendMessage(void *hWnd, int msg, int wParam, int lParam)
{
  return 0;
}
