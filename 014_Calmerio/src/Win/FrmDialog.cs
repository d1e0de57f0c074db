/*
 * A dialog on top of FrmBase that treats Enter as confirm and Escape as cancel, then still runs
 * the base key routing. SetController binds each ButtonEx placed directly on the form whose Name
 * matches a controller Function. With ShiftNext set, Enter moves focus to the next control instead
 * of closing. FrmDialog<T> keeps a typed controller and applies it when the form loads.
 */
using System;
using System.Collections.Generic;
using Calmerio.Sys;
using System.Linq;
using System.Windows.Forms;
using Calmerio.Helper;
using Calmerio.Win.Properties;

namespace Calmerio.Win
{
	public class FrmDialog : FrmBase
	{
		public void SetController(BaseController controller)
		{
			_controller = controller;
			if (_controller != null)
			{
				// Only direct children of the form are scanned, so buttons inside panels or group
				// boxes are not bound here.
				foreach (Control c in this.Controls)
				{
					if (c is ButtonEx)
					{
						var btn = c as ButtonEx;
						// A button named Save binds to the Function built from the controller's
						// Save method.
						var fun = _controller.Functions[btn.Name];
						if (fun != null)
						{
							btn.DataBind(controller, fun);
						}
					}
				}
			}
		}
		public bool ShiftNext = false;
		private bool _PromptBeforeClose = false;

		public FrmDialog()
			: base()
		{
			this.KeyPreview = true;
		}
		
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
		}
		
		public DialogResult ShowDialog(bool promptbeforclose)
		{
			return ShowDialog(promptbeforclose, false);
		}

		public DialogResult ShowDialog(bool promptbeforclose, bool IsMax)
		{
			// Stored for UserCanceled, which reads it when Escape is pressed.
			_PromptBeforeClose = promptbeforclose;
			return FormHelper.ShowForm(this, IsMax);
		}

		protected override void FunctionKeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Enter:
					UserConfirmed(sender, e);
					break;
				case Keys.Escape:
					UserCanceled();
					break;
			}
			// The base routing still runs after confirm or cancel, so Enter can also fire a
			// waiting function.
			base.FunctionKeyDown(sender, e);
		}

		public Action BeforeClose { set; get; }

		protected virtual bool BeforeShift(object sender)
		{
			return true;
		}

		protected virtual bool ValidateForm()
		{
			return true;
		}



		public virtual void UserConfirmed(object sender, EventArgs e)
		{
			if (ShiftNext)
			{
				if (!BeforeShift(sender)) return;
				// Moves forward through tab-stop controls, including nested ones, and wraps at the
				// end.
				this.SelectNextControl(this.ActiveControl, true, true, true, true);

				// GetControls yields every descendant depth-first, so TextBoxes inside containers
				// are counted.
				var tl = GetControls(this.Controls.Cast<Control>()).Where(x => ( x.Enabled && x.Visible && x is TextBox));
				// When exactly one enabled, visible TextBox exists, its Text binding is written to
				// the data source right away; any write error is ignored.
				if (tl.Count() == 1)
				{
					if (this.ActiveControl is TextBox)
					{
						var txt = this.ActiveControl as TextBox;

						if (txt.DataBindings["Text"] != null)
						{
							try
							{
								txt.DataBindings["Text"].WriteValue();
							}
							catch { }
						}
					}
				}
				

				if (this.ActiveControl is TextBox)
					(this.ActiveControl as TextBox).SelectAll();
			}
			else
			{
				// BeforeClose runs before validation, whatever the result; the dialog closes with
				// OK only when ValidateForm returns true.
				if (BeforeClose != null)
				{
					this.BeforeClose();
				}
				if (ValidateForm())
					DialogResult = DialogResult.OK;
			}
		}

		private IEnumerable<Control> GetControls(IEnumerable<Control> contrls)
		{
			foreach (Control ctrl in contrls)
			{
				yield return ctrl;
				foreach (var c in this.GetControls(ctrl.Controls.Cast<Control>()))
				{
					yield return c;
				}
			}
		}

		protected virtual void UserCanceled()
		{
			TextBox txt = this.ActiveControl as TextBox;
            if (this.ActiveControl is TextBox) {
                ((TextBox)txt).Validated += new EventHandler(txtbox_Validated);
            }


            
			// When a prompt was requested, declining the confirmation keeps the dialog open.
			if (_PromptBeforeClose)
				if (!Misc.ComfirmMessage(
					string.Format(
						Resources.FormCloseComfirm, this.Text
						)
						)
					) return;

			DialogResult = DialogResult.Cancel;
		}

        void txtbox_Validated(object sender, EventArgs e)
        {
        }


	}

	public class FrmDialog<T> : FrmDialog
		where T : BaseController
	{
		/// <summary>
		/// This field hides the base _controller property; the controller passed in is set on the
		/// base at load, once the form can handle it, so its functions are bound.
		/// </summary>
		private T _controller;

		public FrmDialog(T controller)
		{
			_controller = controller;
		}

		protected override void OnLoad(EventArgs e)
		{
			// The controller is applied before the base OnLoad, so Load handlers already see bound
			// buttons.
			SetController(_controller);
			base.OnLoad(e);
		}

		public T Controller
		{
			get { return _controller; }
		}
	}
}
