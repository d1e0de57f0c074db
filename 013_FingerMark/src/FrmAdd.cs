/*
 * Enrols one finger and returns its template as text. GetFingerMark shows the dialog modally; Load
 * creates the reader adapter, wires its image, quality and enrol events, starts the engine and
 * begins an enrolment that needs EnrollCount presses of one finger. A successful enrol event
 * stores the encoded template and enables OK, while a failed one restarts the enrolment.
 * FormClosed shuts the adapter down and releases the shown image, whichever way the dialog ended.
 */
namespace FingerMark
{
    using System;
    using System.Windows.Forms;
    using Calmerio.Helper;

    /// <summary>
    /// 指纹登记: the reader enrols one finger from several presses of it; OK hands back its
    /// template as text (how the pickers' marks are stored, and what FrmOneN matches against).
    /// </summary>
    public partial class FrmAdd : Form
    {
        /// <summary>
        /// Created in Load and shut down in FormClosed, so it lives exactly as long as the shown
        /// dialog.
        /// </summary>
        private ZKFPAdapter adapter;
        /// <summary>
        /// Stays null until an enrolment succeeds, which is how GetFingerMark tells "no finger"
        /// apart from a finished one.
        /// </summary>
        private string template;

        public FrmAdd()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 为name登记指纹; false when cancelled or no finger was enrolled.
        /// </summary>
        public static bool GetFingerMark(string name, ref string data)
        {
            using (FrmAdd frm = new FrmAdd())
            {
                frm.Text = string.Format("登记指纹:{0}", name);
                // Needs both checks: a dialog accepted without a template still returns false and
                // leaves data as passed in.
                if (frm.ShowDialog() != DialogResult.OK || frm.template == null)
                    return false;
                data = frm.template;
                return true;
            }
        }

        private void FrmAdd_Load(object sender, EventArgs e)
        {
            adapter = new ZKFPAdapter();
            adapter.OnImageReceivedEvent += adapter_OnImageReceivedEvent;
            adapter.OnFeatureInfoEvent += adapter_OnFeatureInfoEvent;
            adapter.OnEnrollEvent += adapter_OnEnrollEvent;
            // A non-zero result means the reader engine could not start, so no enrolment is begun.
            if (adapter.ZKFP.InitEngine() != 0)
            {
                Misc.ErrrorMessageBox(ZKFPAdapter.InitErrorMessage);
                // Setting DialogResult ends the modal dialog, so GetFingerMark returns false.
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            adapter.ZKFP.BeginEnroll();
            lblInfo.Text = string.Format("请在指纹仪上按压同一手指{0}次", adapter.ZKFP.EnrollCount);
        }

        private void adapter_OnImageReceivedEvent(ref bool AImageValid)
        {
            FPHelper.OnImageReceivedEvent(adapter, picFinger, ref AImageValid);
        }

        private void adapter_OnFeatureInfoEvent(int AQuality)
        {
            FPHelper.OnFeatureInfo(adapter, lblInfo, AQuality);
        }

        private void adapter_OnEnrollEvent(bool ActionResult, object ATemplate)
        {
            if (ActionResult)
            {
                // The template is kept as text, the same form FrmOneN later loads from
                // FingerMarks.
                template = adapter.ZKFP.EncodeTemplate1(ATemplate);
                lblInfo.Text = "登记成功";
                btnOK.Enabled = true;
            }
            else
            {
                // 几次按压不是同一手指: 重新登记
                adapter.ZKFP.BeginEnroll();
                lblInfo.Text = "登记失败，请重新按压同一手指";
            }
        }

        private void FrmAdd_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close, including after a failed init.
            adapter.shutdownStuff();
            if (picFinger.Image != null)
                picFinger.Image.Dispose();   // 释放fp.bmp, 下次登记时要覆盖它
        }
    }
}
