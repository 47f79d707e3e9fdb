/*
 * Declares two callback delegate signatures that take int arguments and return int.
 */
namespace WelriBex
{
    public delegate int CallBack_EnumWinProc(int hWnd, int lParam);

    public delegate int CallBack_WinProc(int uMsg, int wParam, int lParam);
}
