/*
 * A button bound to a controller Function. Binding sets its caption and shortcut from the Function
 * and registers the Function with the enclosing FrmBase for key handling. It also binds extra
 * properties of the data source named after the Function to the button's own properties. A click
 * sets the Function's current form, runs it, and shows any exception in a message box.
 */
using System;
using System.Windows.Forms.ComponentModel;
using System.Drawing.Design;
using Calmerio.Sys;
using Calmerio.Helper;
using System.Windows.Forms;
using System.ComponentModel;

namespace Calmerio.Win
{
	public class ButtonEx : Button
	{
		private Function _fun;
		private Keys _shortCut = Keys.None;
		private IContainer components = null;

		public void DataBind(object datasource, string funName)
		{
			// funName may be a dotted path into the data source; if nothing is found, the button
			// stays unbound without an error.
			var f = GetFunction(datasource, funName);
			if (f != null)
				DataBind(datasource, f);
		}

		public void DataBind(object datasource, Function fun)
		{
			SetFun(fun);
			var datatype = datasource.GetType();
			//将方法 与 窗口绑定
			var frm = GetForm(false);
			if (frm != null)
			{
				// The button must already sit inside a FrmBase when DataBind is called, otherwise
				// the Function is not hooked for keys.
				frm.AddHookFunction(fun);
			}

//绑定方法提供的额外属性
			foreach (var p in AppendPropertys.AppendProperty)
			{
				BindAppendInfo(this, datasource, datatype, fun.Name, p);
			}
		}

		private void BindAppendInfo(Control ctrl, object datasource, Type type, string datamember, string apendproperty)
		{
			// For function Save and appended name Enabled, the button's Enabled property is bound
			// to the data source's Save_Enabled, but only if that property exists.
			var prop = datamember + "_" + apendproperty;
			if (type.GetProperty(prop) != null)
				ctrl.DataBindings.Add(apendproperty, datasource, prop);
		}

		private void SetFun(Function fun)
		{
			_fun = fun;
			if (_fun != null)
			{
				this.Text = _fun.Text;

				// A Function with a key of S turns caption Save into Save(&S).
				Keys key = (Keys)Enum.ToObject(typeof(Keys), _fun.KeyValue);
				if (key != Keys.None)
				{
					this.Text += string.Format("(&{0})", key.ToString());
				}
				// The modifier is OR-ed into the key, for example S combined with Alt.
				if (_fun.Shift != Keys.None)
					this._shortCut = (Keys)Enum.ToObject(typeof(Keys), _fun.KeyValue) | _fun.Shift;
				else
					this._shortCut = (Keys)Enum.ToObject(typeof(Keys), _fun.KeyValue);
			}
		}

		protected override void OnClick(EventArgs e)
		{
			if (_fun != null)
			{
				try
				{
					// CurrentForm may be null when the button is not hosted in a FrmBase.
					_fun.CurrentForm = GetForm(false);
					_fun.Execute(this, null);
				}
				catch (Exception ex)
				{
					var ent = ex.InnerException ?? ex;
					Misc.ExceptionMessageBox(ent, FrmBase.ProductTxt);
				}

			}
			// The base Click event is still raised after the Function runs, even when it threw.
			base.OnClick(e);
		}

		public Keys ShortCut
		{
			get { return _shortCut; }
		}

		private FrmBase GetForm()
		{
			return GetForm(true);
		}

		private FrmBase GetForm(bool WithException)
		{
			Control ctrl = this.Parent;
			while (ctrl != null && !(ctrl is FrmBase))
			{
				ctrl = ctrl.Parent;
			}

			if (ctrl == null)
			{
				if (WithException) 
					throw new Exception("包含ButtonEx 的窗体未继承自frmbase!");
				return null;
			}
			else
				return ctrl as FrmBase;
		}

		private Function GetFunction(object obj, string funName)
		{
			var split = '.';
			// Empty segments are dropped, so "a..b" splits into a and b.
			var names = funName.Split(new char[] { split }, StringSplitOptions.RemoveEmptyEntries);
			if (names.Length > 0)
			{
				if (names.Length > 1)
				{
					// For "Order.Save", this reads property Order from obj and recurses with
					// "Save" on that value, which must be a BaseController to yield a Function.
					var prop = obj.GetType().GetProperty(names[0]);
					var childobj = prop.GetValue(obj, null);
					funName = funName.Replace(names[0] + ".", "");
					return GetFunction(childobj, funName);
				}
				else
				{
					BaseController ctrl = obj as BaseController;
					if (ctrl != null)
					{
						var fun = ctrl.Functions[funName];
						return fun;
					}
				}
			}
			return null;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
		}

	}
}
