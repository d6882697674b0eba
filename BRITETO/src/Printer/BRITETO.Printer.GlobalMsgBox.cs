/*
 * Static helpers that show a message in a FormMsgBox modally.
 */
namespace BRITETO.Printer
{
    public class GlobalMsgBox
    {
        public static FormMsgBox GMsgBoxForm = new FormMsgBox();//打印状态监视
        public static void ShowTheMsg(string tmpf_MsgStr, int tmpf_H = 113, int tmpf_W = 396)
        {
            FormMsgBox tmpfMsgBoxForm = new FormMsgBox();
            tmpfMsgBoxForm.SetInfo(tmpf_MsgStr);

            tmpfMsgBoxForm.ShowDialog();
            tmpfMsgBoxForm.Dispose();
        }
        /// <summary>
        /// Closes the current shared GMsgBoxForm, stores a new instance in its place and shows that
        /// one, so GMsgBoxForm always refers to the last form shown.
        /// </summary>
        public static void ShowGMsgBoxForm(string tmpf_MsgStr, int tmpf_H = 113, int tmpf_W = 396)
        {
            if (GMsgBoxForm != null)
            {
                GMsgBoxForm.Close();
            }
            GMsgBoxForm = new FormMsgBox();
            GMsgBoxForm.SetInfo(tmpf_MsgStr);

            GMsgBoxForm.ShowDialog();
        }
    }
}
