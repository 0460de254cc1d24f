/*
 * Stand-in for the host framework's base form: KeyPreview is on, so the forms' own KeyDown handlers
 * see Escape; FacadeURL and LinkType carry the server settings; messages are shown as message boxes.
 */
using System.Windows.Forms;
using Romens.RCP.NET;

namespace Romens.Common.Win
{
    public enum emMessageButton { btnYesNo }
    public enum emMessageType { MsgQuestion }
    public enum emMessageResult { MrOK, MrNo }

    public class FormBase : Form
    {
        protected emLinkType linkType;

        public FormBase()
        {
            KeyPreview = true;
        }

        public string FacadeURL { get; set; }

        public emLinkType LinkType
        {
            get { return linkType; }
            set { linkType = value; }
        }

        public void ShowMessage(string message)
        {
            MessageBox.Show(message, "提示");
        }

        /// 是 gives MrOK, 否 gives MrNo.
        public emMessageResult ShowMessage(string message, emMessageButton button, emMessageType type)
        {
            DialogResult answer = MessageBox.Show(message, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            return answer == DialogResult.Yes ? emMessageResult.MrOK : emMessageResult.MrNo;
        }
    }
}
