/*
 * A property-grid editor that edits a string in a multi-line text box shown as a drop-down.
 * GetEditStyle reports DropDown so the grid offers a drop-down button. EditValue then gets the
 * editor service from the provider, builds the box, and waits in DropDownControl until the
 * drop-down closes. It returns the box's text as the new value.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.Windows.Forms;

namespace Calmerio.Editor
{
    public class MultiLineTextEditor : UITypeEditor
    {
        private IWindowsFormsEditorService _editorService;

        /// <summary>
        /// 使编辑器支持DropDown的显示风格|GetEditStyle表示获取编辑器的显示方式。
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        /// <summary>
        /// EditValue返回是窗体编辑后的值。
        /// </summary>
        /// <param name="context"></param>
        /// <param name="provider"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // The service comes from the provider on each call and is kept in a field, but only
            // this call uses it.
            _editorService = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));

            //创建一个textbox，设置文本框的接收返回及滚动条
            TextBox txt = new TextBox();
            txt.Multiline = true;
            txt.ScrollBars = ScrollBars.Vertical;
            txt.Width = 250;
            txt.Height = 150;
            txt.BorderStyle = BorderStyle.None;
            // AcceptsReturn lets Enter add a new line inside the box.
            txt.AcceptsReturn = true;
            // The "as" cast turns any non-string value into null, so the box starts empty and the
            // edit returns a string.
            txt.Text = value as string;

            // DropDownControl returns only after the drop-down closes, so the next line reads the
            // final text.
            _editorService.DropDownControl(txt);//将一个可视控 件（窗体或用户控件）放置于属性编辑器的“下拉对话框”中。

            //窗体编辑，后返回编辑后的文本
            return txt.Text;
        }
    }
}
