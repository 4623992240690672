using System.Windows.Forms;

namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    /// <summary>
    /// Cửa sổ báo đang kết nối lại đến máy chủ cơ sở dữ liệu.
    /// </summary>
    public class ReConnect : Form
    {
        public ReConnect()
        {
            Text = "Đang kết nối lại đến máy chủ cơ sở dữ liệu...";
        }

        /// <summary>
        /// Đóng các cửa sổ kết nối lại đang mở khi đã kết nối được.
        /// </summary>
        public static void CloseReconnect()
        {
            for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
            {
                if (Application.OpenForms[i] is ReConnect)
                {
                    Application.OpenForms[i].Close();
                }
            }
        }
    }
}
