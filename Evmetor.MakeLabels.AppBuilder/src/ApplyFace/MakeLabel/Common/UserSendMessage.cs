/*
 * Sends a string tagged with a numeric type to another top-level window, found by its title,
 * through the Win32 WM_COPYDATA message, and reports the outcome as a ResultData.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.Common
{
    public class UserSendMessage
    {
        public class ResultData
        {
            /// <summary>
            /// Success starts false, so each early return reports failure.
            /// </summary>
            public ResultData()
            {
                Success = false;
            }
            public bool Success { get; set; }
            public string Message { get; set; }
        }

        public enum SendMessageType
        {
            /// <summary>
            /// 采购单
            /// </summary>
            Order_Purchase = 1,
            PurchaseDetail = 2,
            Promotion = 3,
            PromotionDetail = 4,
            AdjustPrice = 5,
            AdjustPriceDetail = 6,
            Gather =7,
            GatherDetail = 8,
            Add = 9,
            Update = 10,
            Delete = 11,
            GetCloudLabel = 12,
        }

        const int WM_COPYDATA = 0x004A;

        public struct COPYDATASTRUCT
        {
            public IntPtr dwData;
            public int cbData;
            [MarshalAs(UnmanagedType.LPStr)]
            public string lpData;
        }

        [DllImport("User32.dll", EntryPoint = "SendMessage")]
        private static extern int SendMessage(int hWnd, int Msg, int wParam, ref COPYDATASTRUCT lParam);

        [DllImport("User32.dll", EntryPoint = "FindWindow")]
        private static extern int FindWindow(string lpClassName, string lpWindowName);
        
        /// <summary>
        /// 发送同步信息
        /// </summary>
        public ResultData SendMessage(string windowName, SendMessageType type, string str)
        {
            ResultData result = new ResultData();

            // A null class name matches any window class, so only the title is compared; a zero
            // handle means no window has that title.
            int iHandle = FindWindow(null, windowName);
            if (iHandle == 0) // find the window by the title
            {
                result.Message = "未找到主程序";
                return result;
            }

            int Len = Encoding.Default.GetBytes(str).Length;
            COPYDATASTRUCT cd;
            // dwData carries the SendMessageType number so the receiver can tell which kind of
            // payload arrived.
            cd.dwData = (IntPtr)Convert.ToInt16((int)type);
            // lpData is marshalled as a null-terminated ANSI string, so the length is the byte
            // count in the default code page plus one for the terminator; for example "abc" gives
            // cbData 4.
            cd.cbData = Len + 1;
            cd.lpData = str;
            // The call blocks until the target window has handled the message; a zero return
            // counts as success and any other value sets the failure message.
            int iReturn = SendMessage(iHandle, WM_COPYDATA, 0, ref cd);
            result.Success = iReturn == 0;
            if (!result.Success)
            {
                result.Message = "主程序异常";
            }
            return result;
        }
    }
}
