/*
 * Handles two fingerprint engine events for a form. The first shows each captured image in a
 * PictureBox by way of two bitmap files. The second writes enrollment progress and feature quality
 * into a label. Both take the ZKFPAdapter whose engine raised the event, and any exception during
 * the image update is shown in a message box.
 */
namespace FingerMark
{
    using System;
    using ZKFPEngXControl;
    using System.IO;
    using System.Windows.Forms;
    using System.Drawing;

    public static class FPHelper
    {
        /// <summary>
        /// 图像接收事件发生时需要进行的操作
        /// </summary>
        public static void OnImageReceivedEvent(ZKFPAdapter zkadapter ,PictureBox imgBox, ref bool AImageValid)
        {
            try
            {
                // The old image is disposed first because an image loaded with Image.FromFile
                // keeps its file open, which would make the copy over fppath fail.
                if (imgBox.Image != null)
                {
                    imgBox.Image.Dispose();
                    imgBox.Image = null;
                }
                if (File.Exists(mvPath))
                {
                    File.Delete(mvPath);
                }
                zkadapter.ZKFP.SaveBitmap(mvPath);        // 将抓获的指纹图像保存到文件
                // Showing a copy instead of mvPath leaves mvPath unlocked, so it can be deleted
                // right away and written again on the next capture.
                File.Copy(mvPath, fppath, true);
                imgBox.Image = Image.FromFile(fppath);  // 绑定文件显示
                if (File.Exists(mvPath))
                {
                    File.Delete(mvPath);
                }
                imgBox.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 特征信息事件发生时需要进行的操作
        /// </summary>
        public static void OnFeatureInfo(ZKFPAdapter zkadapter, Label label1, int AQuality)
        {
            string msg = "";
            if (zkadapter.ZKFP.IsRegister)                // 判断是否处于登记状态
                msg = "登记状态：还需要按压：" + (zkadapter.ZKFP.EnrollIndex - 1).ToString() + "次指纹 ";
            msg += "指纹质量";
            if (AQuality == 0)
                msg += "合格";
            else if (AQuality == 1)
                msg += "特征点不够";
            else
                msg += "其它原因导致不能取到指纹特征";
            label1.Text = msg;
        }

        /// <summary>
        /// 设置要保存的指纹图像文件名
        /// </summary>
        private static string mvPath = "fingerprint.bmp";
        private static string fppath = "fp.bmp";
    }

}
