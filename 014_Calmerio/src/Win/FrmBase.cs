/*
 * A base form that routes keystrokes to controller Functions. Setting _controller runs the InitUI
 * and InitFunctions hooks, in that order. KeyDown matches the pressed key against all of the
 * controller's functions, or only those registered through AddHookFunction when HookAllFunction is
 * false. Functions flagged TrigerByEnter are stored as the wait function and run on a later Enter.
 * CallFunction runs a function, reports errors, and resets the wait function to _defaultFunction.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using Calmerio.Sys;
using Calmerio.Helper;
using Calmerio.Win.Properties;

namespace Calmerio.Win
{
	public class FrmBase : Form
	{
		public static string  ProductTxt;
		public static string LangTxt;
		private BaseController _ctrl;
		protected BaseController _controller
		{
			get { return _ctrl; }
			set
			{
				_ctrl = value;
				InitUI();
				InitFunctions();
			}
		}

		public void AddHookFunction(Function fun)
		{
			// Uses reference equality, so the same Function added twice is kept once.
			if (!_hookedFunction.Exists(f => fun == f))
				_hookedFunction.Add(fun);
		}

		private List<Function> _hookedFunction;
		protected Function _waitFunction;
		protected Function _defaultFunction;
		protected bool HookAllFunction;

		public FrmBase()
		{
			this.KeyDown+=new KeyEventHandler(FunctionKeyDown);
			_hookedFunction = new List<Function>();
			HookAllFunction = true;
		}

		protected virtual void InitUI()
		{

		}
		protected virtual void InitFunctions()
		{

		}

		protected bool CheckNumeric(char c)
		{
			return ((c >= '0' && c <= '9') || c == '.');
		}

		private void FrmBase_Load(object sender, EventArgs e)
		{
			if (!this.DesignMode)
			{
				Language.SetLang(LangTxt, this, this.GetType());
			}
		}

		protected virtual void FunctionKeyDown(object sender, KeyEventArgs e)
		{
			List<Function> hooks = null;
			if (HookAllFunction)
			{
				// Without a controller, no keys are handled in hook-all mode.
				if (_controller == null) return;
				hooks = this._controller.Functions;
			}
			else
				hooks = this._hookedFunction;

			foreach (var func in hooks.Where(f => f.Enable))
			{
				// With Alt held, only functions whose Shift is Alt are considered; without Alt,
				// only functions with no modifier are.
				if (e.Alt)
				{
					if (func.Shift != Keys.Alt)
						continue;
				}
				else
				{
					if (func.Shift != Keys.None)
						continue;
				}

				// Enter runs the waiting function, but only once some enabled function passes the
				// modifier filter; the loop stops at the first handled key.
				if (e.KeyCode == Keys.Enter && _waitFunction != null)
				{
					e.Handled = true;
					CallFunction(_waitFunction, sender, e);
					break;
				}
				else if (func.KeyValue == e.KeyValue)
				{
					e.Handled = true;
					if (func.TrigerByEnter)
						ChangeWaitFunction(func);
					else
						CallFunction(func, this, e);
					break;
				}
			}

		}

		protected virtual void CallFunction(Function fun, object sender, EventArgs e)
		{
			try
			{
				fun.CurrentForm = (Form)this;
				fun.Execute(sender, e);
			}
			catch (Exception ex)
			{
				var ent = ex.InnerException ?? ex;
				Misc.ExceptionMessageBox(ent, ProductTxt);
			}
			finally
			{
				// Runs in finally, so a waiting function fires once even if it fails.
				ChangeWaitFunction(_defaultFunction);
			}
		}

		protected virtual void ChangeWaitFunction(Function fun)
		{
			_waitFunction = fun;
		}

		public Func<bool> CanClose { get; set; }

		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			if (e.Cancel) return;
			// An earlier cancellation is kept; otherwise CanClose returning false keeps the form
			// open.
			if (CanClose != null) e.Cancel = !CanClose();
			base.OnClosing(e);			
		}
	}

}
