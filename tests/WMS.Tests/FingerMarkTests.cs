/*
 * Drives the fingerprint forms through their real modal windows. Enrol and Identify open
 * FrmAdd.GetFingerMark or FrmOneN.GetUser with a Dialogs that answers OK. Its OnShown callback
 * runs while the form is up, and it passes image bytes to ZKFPEngXClass.PressFinger before the
 * form is closed. Finger makes a repeatable image for each seed and Blank makes a featureless one.
 * The tests check the form's texts, the mark written back through ref, and the user id it finds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FingerMark;
using Xunit;
using ZKFPEngXControl;

namespace WMS.Tests
{
    /// <summary>
    /// The fingerprint forms (013) as the pickers screen uses them: FrmAdd enrols a finger into a
    /// mark, FrmOneN tells whose mark a pressed finger is. The stand-in reader is pressed while the
    /// form is up.
    /// </summary>
    public class FingerMarkTests
    {
        /// <summary>
        /// A finger's image: a grid of grey blocks drawn from the seed, so each seed is one finger.
        /// </summary>
        private static byte[] Finger(int seed)
        {
            // Seeded Random, so Finger(1) gives the same bytes on every call and different seeds
            // give different grids.
            var random = new Random(seed);
            using (var bmp = new Bitmap(64, 80))
            using (var g = Graphics.FromImage(bmp))
            using (var ms = new MemoryStream())
            {
                // 16 rows of 5 px by 16 columns of 4 px tile the 64×80 bitmap exactly, which is
                // 256 blocks with three Next(256) calls each.
                for (var y = 0; y < 80; y += 5)
                    for (var x = 0; x < 64; x += 4)
                        using (var brush = new SolidBrush(Color.FromArgb(255, random.Next(256), random.Next(256), random.Next(256))))
                            g.FillRectangle(brush, x, y, 4, 5);
                // The PNG bytes are what PressFinger gets.
                bmp.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// A uniform image of the same size, which the enrolment test expects to be reported as
        /// lacking feature points and not counted.
        /// </summary>
        private static byte[] Blank()
        {
            using (var bmp = new Bitmap(64, 80))
            using (var ms = new MemoryStream())
            {
                // A new Bitmap starts fully transparent, so Clear makes every pixel opaque white.
                using (var g = Graphics.FromImage(bmp)) g.Clear(Color.White);
                bmp.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// With searchAll true, Find also looks in nested controls. Indexing [0] throws if no
        /// lblInfo exists.
        /// </summary>
        private static string Info(Form f)
        {
            return f.Controls.Find("lblInfo", true)[0].Text;
        }

        /// <summary>
        /// Every press is made from OnShown, in order, before Dialogs sets OK on the form. data is
        /// only replaced when enrolment succeeds, as the "old" test shows.
        /// </summary>
        private static bool Enrol(string name, ref string data, params byte[][] presses)
        {
            using (var d = new Dialogs(DialogResult.OK))
            {
                d.OnShown = f => { foreach (var p in presses) ZKFPEngXClass.PressFinger(p); };
                return FrmAdd.GetFingerMark(name, ref data);
            }
        }

        private static bool Identify(Dictionary<int, string> marks, byte[] press, ref int uid)
        {
            // Static, so it must be set before GetUser, and it stays for later tests. Its keys are
            // the ids written to uid.
            FrmOneN.FingerMarks = marks;
            using (var d = new Dialogs(DialogResult.OK))
            {
                d.OnShown = f => ZKFPEngXClass.PressFinger(press);
                return FrmOneN.GetUser(ref uid);
            }
        }

        [Fact]
        public void FrmAdd_EnrolsThreePressesOfOneFinger()
        {
            var texts = new List<string>();
            var data = string.Empty;
            bool ok;
            using (var d = new Dialogs(DialogResult.OK))
            {
                d.OnShown = f =>
                {
                    texts.Add(f.Text);
                    // The blank press leaves the count at 2. The first accepted press still shows
                    // 2 remaining, the second shows 1, and the third ends in success.
                    ZKFPEngXClass.PressFinger(Blank());   // too few features: not counted
                    texts.Add(Info(f));
                    for (var i = 0; i < 3; i++)
                    {
                        ZKFPEngXClass.PressFinger(Finger(1));
                        texts.Add(Info(f));
                    }
                    // After the presses the picture box holds an image.
                    Assert.NotNull(((PictureBox)f.Controls.Find("picFinger", true)[0]).Image);
                };
                ok = FrmAdd.GetFingerMark("张三", ref data);
            }
            Assert.True(ok);
            Assert.NotEqual(string.Empty, data);
            Assert.Equal(new[]
            {
                "登记指纹:张三",
                "登记状态：还需要按压：2次指纹 指纹质量特征点不够",
                "登记状态：还需要按压：2次指纹 指纹质量合格",
                "登记状态：还需要按压：1次指纹 指纹质量合格",
                "登记成功",
            }, texts);
        }

        [Fact]
        public void FrmAdd_ADifferentFingerFailsTheEnrolment()
        {
            var data = "old";
            // A third press from another finger fails the whole enrolment, and data keeps "old".
            Assert.False(Enrol("李四", ref data, Finger(1), Finger(1), Finger(2)));
            Assert.Equal("old", data);
            // The enrolment starts again after the failure: three more presses of one finger do it.
            Assert.True(Enrol("李四", ref data, Finger(1), Finger(2), Finger(2), Finger(2), Finger(2)));
        }

        [Fact]
        public void FrmOneN_FindsTheEnrolledPickerAndRefusesAnUnknownFinger()
        {
            // Null at first. Enrol fills each through ref.
            string mark1 = null, mark2 = null;
            Assert.True(Enrol("张三", ref mark1, Finger(1), Finger(1), Finger(1)));
            Assert.True(Enrol("李四", ref mark2, Finger(2), Finger(2), Finger(2)));
            // Id 9 has an empty mark, so identification must skip or tolerate it.
            var marks = new Dictionary<int, string> { { 3, mark1 }, { 7, mark2 }, { 9, "" } };

            var uid = -1;
            Assert.True(Identify(marks, Finger(2), ref uid));
            Assert.Equal(7, uid);

            uid = -1;
            // An unknown finger returns false and leaves uid unchanged.
            Assert.False(Identify(marks, Finger(5), ref uid));
            Assert.Equal(-1, uid);
        }
    }
}
