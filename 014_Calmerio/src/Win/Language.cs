/*
 * Switches the current thread's UI culture and reapplies a form's localized resources. The form
 * itself is localized under "$this", and each child control under its Name, recursing into nested
 * controls. MenuStrip items and their drop-down items are walked separately.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.ComponentModel;

namespace Calmerio.Win
{
	public class Language
	{
		/// <summary>
		/// 获取系统当前语言,例如zh-cn
		/// </summary>
		/// <returns></returns>
		public static string GetSystemLang()
		{
			InputLanguage inputlang = InputLanguage.DefaultInputLanguage;
			var cul = inputlang.Culture;
			// Returns a culture name such as zh-CN from the default input language, not from the
			// thread culture.
			return cul.ToString();
		}

		public static string GetLang()
		{
			return Thread.CurrentThread.CurrentUICulture.ToString();
		}

		public static void SetLang(string lang)
		{
			// The CultureInfo constructor throws for an unknown culture name.
			Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(lang);
		}

		public static void SetLang(string lang, Form form, Type formType)
		{
			SetLang(lang);
			// Resources are looked up for formType, so a derived form uses its own resource set.
			ComponentResourceManager resources = new ComponentResourceManager(formType);
			resources.ApplyResources(form, "$this");
			AppLang(form, resources);
		}

		private static void AppLang(Control control, ComponentResourceManager resources)
		{
			//递归控件的所有子控件，设置语言
			if (control is MenuStrip)
			{
				resources.ApplyResources(control, control.Name);
				var menu = (MenuStrip)control;
				if (menu.Items.Count > 0)
				{
					foreach (ToolStripItem item in menu.Items)
					{
						// Items that are not ToolStripMenuItem, such as separators, become null
						// here and are skipped by the null check in the overload.
						AppLang(item as ToolStripMenuItem, resources);
					}
				}
			}

			foreach (Control ctrl in control.Controls)
			{
				resources.ApplyResources(ctrl, ctrl.Name);
				AppLang(ctrl, resources);
			}
		}

		private static void AppLang(ToolStripMenuItem item, ComponentResourceManager resources)
		{
			if (item != null)
			{
				resources.ApplyResources(item, item.Name);
				if (item.DropDownItems.Count > 0)
				{
					foreach (ToolStripItem t in item.DropDownItems)
					{
						AppLang(t as ToolStripMenuItem, resources);
					}
				}
			}
		}
	}
}
