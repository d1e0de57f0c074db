/*
 * Switches the current thread's UI culture and reapplies a form's localized resources to the form
 * and everything inside it. The three-argument SetLang sets the culture first, because
 * ApplyResources looks values up under the current UI culture. It then applies the form's own
 * entries under "$this" and walks the control tree with AppLang, which matches resource keys to
 * each control's Name.
 */
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using System.Resources;
using System.ComponentModel;

namespace Calmerio.Helper
{
	/// <summary>
	/// 语言类
	/// </summary>
	public class Language
	{
		/// <summary>
		/// 根据资源ID和ResourceManager获取资源中的信息
		/// </summary>
		/// <param name="resId"></param>
		/// <param name="rm"></param>
		/// <returns></returns>
		public static string GetResMsg(string resId, System.Resources.ResourceManager rm)
		{
			return rm.GetString(resId);
		}

		/// <summary>
		/// 获取系统语言
		/// </summary>
		/// <returns></returns>
		public static string GetSystemLang()
		{
			// Reads the culture of the default keyboard input language, not the Windows display
			// language; the result looks like "zh-CN".
			InputLanguage inp = InputLanguage.DefaultInputLanguage;
			CultureInfo culture = inp.Culture;
			return culture.ToString();
		}

		/// <summary>
		/// 获取当前界面语言
		/// </summary>
		/// <returns></returns>
		public static string GetLang()
		{
			return Thread.CurrentThread.CurrentUICulture.ToString();
		}

		public static void SetLang(string lang)
		{
			// Affects only the calling thread; an unknown culture name makes the CultureInfo
			// constructor throw.
			Thread.CurrentThread.CurrentUICulture = new CultureInfo(lang);
		}

        /// <summary>
        /// 设置语言1（用于Form语言设置）
        /// </summary>
        /// <param name="lang"></param>
        /// <param name="form"></param>
        /// <param name="formType"></param>
        public static void SetLang(string lang, Form form, System.Type formType)
        {
            SetLang(lang);
            ComponentResourceManager rm = new ComponentResourceManager(formType);
            rm.ApplyResources(form, "$this");
            AppLang(form, rm);
        }

		/// <summary>
		/// 递归调用
		/// </summary>
		/// <param name="control"></param>
		/// <param name="resources"></param>
		private static void AppLang(Control control, ComponentResourceManager resources)
		{
            // Menu entries are ToolStripItems, not Controls, so they never appear in Controls and
            // must be walked through Items.
            if (control is MenuStrip)
            {
                resources.ApplyResources(control, control.Name);
                var ms = (MenuStrip)control;
                if (ms.Items.Count > 0)
                {
                    foreach (ToolStripItem item in ms.Items)
                    {
                        AppLang(item as ToolStripMenuItem, resources);
                    }
                }
            }

			// Depth-first: each child gets its own resources, then its children do.
			foreach (Control c in control.Controls)
			{
				resources.ApplyResources(c, c.Name);
				AppLang(c, resources);
			}
		}

        private static void AppLang(ToolStripMenuItem item, ComponentResourceManager resources)
        {
            // Entries that are not ToolStripMenuItem, such as separators, arrive as null from the
            // 'as' cast and are skipped with their subtree.
            if (item != null)
            {
                resources.ApplyResources(item, item.Name);
                var menu = item;
                if (menu.DropDownItems.Count > 0)
                {
                    foreach (ToolStripItem child in menu.DropDownItems)
                    {
                        AppLang(child as ToolStripMenuItem, resources);
                    }
                }
            }
        }

	}
}
