/*
 * Identifies a user by one finger press. Load starts the reader engine and builds a cache of every
 * non-empty template in FingerMarks, keyed by user id; FingerMarks must therefore be assigned
 * before GetUser. Each capture event is searched in that cache: uid becomes the matched key or -1,
 * and OK is enabled only on a match. FormClosed frees the cache and shuts the adapter down.
 */
namespace FingerMark
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Calmerio.Helper;

    /// <summary>
    /// 指纹识别(1:N): a pressed finger is matched against every mark in FingerMarks; OK hands
    /// back the key (user id) of the mark it matched.
    /// </summary>
    public partial class FrmOneN : Form
    {
        /// <summary>
        /// 用户id -> 指纹模板(FrmAdd.GetFingerMark所得)
        /// </summary>
        public static Dictionary<int, string> FingerMarks { get; set; }

        private ZKFPAdapter adapter;
        /// <summary>
        /// Stays 0 if the engine failed to start, which is how FormClosed knows whether there is a
        /// cache to free.
        /// </summary>
        private int fpcHandle;
        /// <summary>
        /// -1 means no match; every capture overwrites it, so a failed press after a match clears
        /// the match and disables OK again.
        /// </summary>
        private int uid = -1;

        public FrmOneN()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 按压指纹识别用户; false when cancelled or the finger matched no mark.
        /// </summary>
        public static bool GetUser(ref int uid)
        {
            using (FrmOneN frm = new FrmOneN())
            {
                // A dialog accepted while uid is -1 still reports failure and leaves the caller's
                // uid unchanged.
                if (frm.ShowDialog() != DialogResult.OK || frm.uid == -1)
                    return false;
                uid = frm.uid;
                return true;
            }
        }

        private void FrmOneN_Load(object sender, EventArgs e)
        {
            adapter = new ZKFPAdapter();
            adapter.OnImageReceivedEvent += adapter_OnImageReceivedEvent;
            adapter.OnFeatureInfoEvent += adapter_OnFeatureInfoEvent;
            adapter.OnCaptureEvent += adapter_OnCaptureEvent;
            if (adapter.ZKFP.InitEngine() != 0)
            {
                Misc.ErrrorMessageBox(ZKFPAdapter.InitErrorMessage);
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            // Each cached template is added under its user id, so a match returns that id
            // directly.
            fpcHandle = adapter.ZKFP.CreateFPCacheDB();
            foreach (var mark in FingerMarks)
            {
                // 没有登记指纹的用户跳过
                if (!string.IsNullOrEmpty(mark.Value))
                    adapter.ZKFP.AddRegTemplateStrToFPCacheDB(fpcHandle, mark.Key, mark.Value);
            }
            lblInfo.Text = "请在指纹仪上按压手指";
        }

        private void adapter_OnImageReceivedEvent(ref bool AImageValid)
        {
            FPHelper.OnImageReceivedEvent(adapter, picFinger, ref AImageValid);
        }

        private void adapter_OnFeatureInfoEvent(int AQuality)
        {
            FPHelper.OnFeatureInfo(adapter, lblInfo, AQuality);
        }

        private void adapter_OnCaptureEvent(bool ActionResult, object ATemplate)
        {
            // A failed capture leaves the previous uid and the state of the OK button unchanged.
            if (!ActionResult)
                return;
            int score = 0, processed = 0;
            // Returns the key the matched template was added under, or -1 when none matches.
            uid = adapter.ZKFP.IdentificationInFPCacheDB(fpcHandle, ATemplate, ref score, ref processed);
            lblInfo.Text = uid == -1 ? "未找到匹配的指纹，请重新按压" : "识别成功";
            btnOK.Enabled = uid != -1;
        }

        private void FrmOneN_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (fpcHandle != 0)
                adapter.ZKFP.FreeFPCacheDB(fpcHandle);
            adapter.shutdownStuff();
            if (picFinger.Image != null)
                picFinger.Image.Dispose();   // 释放fp.bmp, 下次识别时要覆盖它
        }
    }
}
