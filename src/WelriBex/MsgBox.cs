/*
 * Shows a message dialog in one of two ways. ShowMessage fills an AriaMsgFrm with the prompt,
 * title, captions and icon name, shows it modally, and returns the DialogResult the form last
 * raised through its _a_e_dialogSelect event. ShowMessageOld instead shows the standard MessageBox
 * after installing a CBT hook on the current thread. When the box is about to activate, WinProc
 * enumerates the box's child windows, EnumWinProc renames the first three button-class children to
 * the caller's captions, and the hook is removed. The hook path keeps its captions, counters and
 * hook handle in static fields, which are reset at the start of each ShowMessageOld call.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
namespace WelriBex
{
    public class MsgBox
    {
        #region " Fields "
        /// <summary>
        /// Set by the form's event handler while ShowDialog runs and returned afterwards. If the
        /// form raises no event, the call returns whatever an earlier call on this instance left
        /// here, or DialogResult.None on the first call.
        /// </summary>
        private DialogResult _o_myResultMSg;
        /// <summary>
        /// Static counters for the hook path. TopCount counts every child window visited and
        /// ButtonCount only the button-class ones; ButtonCount picks which caption a button
        /// receives.
        /// </summary>
        static int TopCount;
        static int ButtonCount;
        /// <summary>
        /// Win32 values: the GetWindowLong index for a window's module instance handle, the CBT
        /// hook type, and the CBT code sent just before a window is activated.
        /// </summary>
        private const int GWL_HINSTANCE = (-6);
        private const int HCBT_ACTIVATE = 5;
        private const int WH_CBT = 5;
        [DllImport("user32.dll")]
        private static extern int GetWindowLong(int hwnd, int nIndex);
        [DllImport("kernel32.dll")]
        private static extern int GetCurrentThreadId();
        [DllImport("user32.dll")]
        private static extern int SetWindowsHookEx(int idHook, CallBack_WinProc lpfn, int hmod, int dwThreadId);
        [DllImport("user32.dll")]
        private static extern int UnhookWindowsHookEx(int hHook);
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern int SetWindowText(int hwnd, string lpString);
        [DllImport("user32.dll")]
        private static extern int EnumChildWindows(int hWndParent, CallBack_EnumWinProc lpEnumFunc, int lParam);
        [DllImport("user32.dll")]
        private static extern int GetClassName(int hwnd, System.Text.StringBuilder lpClassName, int nMaxCount);
        /// <summary>
        /// Static so that the static WinProc can unhook itself after the first activation it sees.
        /// </summary>
        private static int hHook;
        /// <summary>
        /// Captions for the first, second and third buttons found. They are static because
        /// EnumWinProc is static and gets no context, since its lParam is passed as 0.
        /// </summary>
        private static string strCaption1;
        private static string strCaption2;
        private static string strCaption3;
        #endregion

        #region " Constructor "
        public MsgBox()
        {
            WelriBex.aria Maria = new aria();
        }
        #endregion " ----------- "

        #region " Methods "
        /// <summary>
        /// Prompt goes to the form's _a_P_Title while Title becomes the window text. The icon and
        /// default button are passed as enum names, e.g. MessageBoxIcon.Question becomes
        /// "Question".
        /// </summary>
        public DialogResult ShowMessage(int hParent, string Prompt,
            string Title, string Caption1, string Caption2,string Caption3,
            System.Windows.Forms.MessageBoxButtons buttons,
            System.Windows.Forms.MessageBoxIcon icon,
            System.Windows.Forms.MessageBoxDefaultButton DefaultButton,
            System.Windows.Forms.MessageBoxOptions options)
        {
            using (AriaMsgFrm frmMsg = new AriaMsgFrm())
            {
                frmMsg._a_P_Title = Prompt;
                frmMsg._a_P_Caption1 = Caption1;
                frmMsg._a_P_Caption2 = Caption2;
                frmMsg._a_P_Caption3 = Caption3;
                frmMsg._a_P_DefaultBtn = DefaultButton.ToString();
                frmMsg.Text = Title;
                frmMsg._a_P_TypeMsgBtn = icon.ToString();
                // Buttons are matched by enum name against _a_TypeMsgButton. Any MessageBoxButtons
                // value other than the four tested here makes no _a_G_TypeButton call from this
                // method.
                if (buttons.ToString() == AriaMsgFrm._a_TypeMsgButton.OK.ToString())
                    frmMsg._a_G_TypeButton(AriaMsgFrm._a_TypeMsgButton.OK);
                else if (buttons.ToString() == AriaMsgFrm._a_TypeMsgButton.YesNo.ToString())
                    frmMsg._a_G_TypeButton(AriaMsgFrm._a_TypeMsgButton.YesNo);
                else if (buttons.ToString() == AriaMsgFrm._a_TypeMsgButton.YesNoCancel.ToString())
                    frmMsg._a_G_TypeButton(AriaMsgFrm._a_TypeMsgButton.YesNoCancel);
                else if (buttons.ToString() == AriaMsgFrm._a_TypeMsgButton.OKCancel.ToString())
                    frmMsg._a_G_TypeButton(AriaMsgFrm._a_TypeMsgButton.YesNo);
                // The handler must be attached before ShowDialog, which blocks until the form
                // closes, so the choice made while the form is open is captured.
                frmMsg._a_e_dialogSelect += new AriaMsgFrm._a_e_delegateResult(_o_frmMsg__a_e_dialogSelect);
                frmMsg.ShowDialog();
            }
            // Read after the using block has disposed the form; the result lives in the field, not
            // in the form.
            return _o_myResultMSg;
        }
        /// <summary>
        /// Two-caption question with an empty third caption, YesNo buttons and the Question icon.
        /// </summary>
        public DialogResult ShowMessage(int hParent, string Prompt,
            string Title, string Caption1, string Caption2)
        {
            return ShowMessage(hParent, Prompt, Title, Caption1, Caption2, "",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
        /// <summary>
        /// Adds Button1 as the default button and RightAlign options, then calls the full overload.
        /// </summary>
        public DialogResult ShowMessage(int hParent, string Prompt,
            string Title, string Caption1, string Caption2, string Caption3,
            System.Windows.Forms.MessageBoxButtons buttons,
            System.Windows.Forms.MessageBoxIcon icon)
        {
            return ShowMessage(hParent, Prompt, Title, Caption1, Caption2, Caption3, buttons, icon,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }
        private void _o_frmMsg__a_e_dialogSelect(System.Windows.Forms.DialogResult myResult)
        {
            _o_myResultMSg = myResult;
        }
        public DialogResult ShowMessageOld(int hParent, string Prompt, string Title,string Caption1, string Caption2,string Caption3,
            System.Windows.Forms.MessageBoxButtons buttons,
            System.Windows.Forms.MessageBoxIcon icon,
            System.Windows.Forms.MessageBoxDefaultButton DefaultButton,
            System.Windows.Forms.MessageBoxOptions options)
        {
            // Reset on every call because these values are static. Without the reset, a second
            // call would start at ButtonCount 3, and the next button would count as 4 and be left
            // unrenamed.
            TopCount = 0;
            ButtonCount = 0;
            strCaption1 = Caption1;
            strCaption2 = Caption2;
            strCaption3 = Caption3;
            // Only an empty title falls back to Application.ProductName; null is passed on
            // unchanged.
            if (Title == "")
                Title = Application.ProductName;
            int hInst;
            int threadId;
            CallBack_WinProc objCallBack = new CallBack_WinProc(WinProc);
            // The module instance comes from the parent window's GWL_HINSTANCE. The hook is
            // limited to the current thread, the one on which MessageBox.Show creates its window.
            hInst = GetWindowLong(hParent, GWL_HINSTANCE);
            threadId = GetCurrentThreadId();
            hHook = SetWindowsHookEx(WH_CBT, objCallBack, hInst, threadId);
            DialogResult result = System.Windows.Forms.MessageBox.Show(Prompt, Title,
                buttons, icon, DefaultButton, options);
            // Keeps the delegate reachable until Show returns. Unmanaged code holds only a
            // function pointer to it, so the collector could otherwise reclaim it while the hook
            // is live.
            GC.KeepAlive(objCallBack);
            return result;
        }

        #endregion " --------- "

        #region " Methods To Public "
        /// <summary>
        /// On HCBT_ACTIVATE, wParam is the handle of the window being activated, here the message
        /// box. Its children are renamed and the hook removed at once, so later activations never
        /// reach this method. Returning 0 lets the activation proceed.
        /// </summary>
        private static int WinProc(int uMsg, int wParam, int lParam)
        {
            CallBack_EnumWinProc lpEnumFunc = new CallBack_EnumWinProc(EnumWinProc);
            if (uMsg == HCBT_ACTIVATE)
            {
                EnumChildWindows(wParam, lpEnumFunc, 0);
                UnhookWindowsHookEx(hHook);
            }

            return 0;
        }

        /// <summary>
        /// Called once per child window. A class name starting with BUTTON in any letter case
        /// counts as a button. The first three get captions 1, 2 and 3 in enumeration order, and
        /// later buttons keep their text; with YesNoCancel all three captions are used. Returning 1
        /// continues the enumeration.
        /// </summary>
        private static int EnumWinProc(int hWnd, int lParam)
        {
            System.Text.StringBuilder lpClassName = new System.Text.StringBuilder(256);
            TopCount = TopCount + 1;

            GetClassName(hWnd, lpClassName, lpClassName.Capacity);

            string strClassNm;
            strClassNm = lpClassName.ToString();

            if (strClassNm.ToUpper().StartsWith("BUTTON"))
            {
                ButtonCount = ButtonCount + 1;
                switch (ButtonCount)
                {
                    case 1:
                        SetWindowText(hWnd, strCaption1);
                        break;
                    case 2:
                        SetWindowText(hWnd, strCaption2);
                        break;
                    case 3:
                        SetWindowText(hWnd, strCaption3);
                        break;
                }
            }

            return 1;
        }
        #endregion
    }
}
