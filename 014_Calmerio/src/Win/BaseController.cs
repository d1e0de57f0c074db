/*
 * Builds a controller's list of Function objects by reflecting over its public methods marked with
 * ActionDefineAttribute, then lets subclasses add more in CreateFunctions. It attaches the static
 * CheckRightHandle to each Function and reports the final list through UpdateFunctionsHandle when
 * the class carries a ResourceDefineAttribute. ListEx lets callers look a Function up by method
 * name. DoSelectFunction runs the only Function directly, or opens a selection dialog when there
 * are several. The static handlers are read during initialization, so they must be assigned before
 * a controller is built with InitFun true to reach its functions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Calmerio.Sys;
using System.Windows.Forms;
using WindowsFormsToolkit.MVVM;
using System.Reflection;

namespace Calmerio.Win
{
	public class ListEx<T> : List<T> where T:Function
	{
		public Function this[string functionname]
		{
			get
			{
				return GetFuncion (functionname);
			}
		}

		public Function GetFuncion(string functionName)
		{
			// Matches Name with string equality and returns the first match, or null when none
			// matches; when two functions share a name, the later one is never found by this
			// lookup.
			return this.Where (f => f.Name == functionName).FirstOrDefault ();
		}
	}
public class BaseController:IDisposable
{
	/// <summary>
	/// 权限验证事件
	/// </summary>
	public static Action<Function> CheckRightHandle;

	/// <summary>
	/// 更新权限事件
	/// </summary>
	public static Action<string, List<Function>> UpdateFunctionsHandle;

	/// <summary>
	/// 创建选择方法窗口
	/// </summary>
	public static Func<IFunctionSelectForm> CreateFunctionSelectFormHandle;
	
	/// <summary>
	/// 功能集合
	/// </summary>
	protected ListEx<Function> _functions;
	
	
	/// <summary>
	/// 用户双击显示的权限框点中一条后执行
	/// </summary>
	public virtual void Main(Function fun, EventArgs e)
	{
	}

	
	/// <summary>
	/// 权限集合
	/// </summary>
	public ListEx<Function> Functions
	{
		get
		{
			// Lazy creation means Functions never returns null, even for controllers built with
			// the parameterless constructor, which never runs InitFuncions.
			if (_functions == null)
			{
				_functions = new ListEx<Function>();
			}
			return _functions;
		}
	}
	
	/// <summary>
	/// Leaves Functions empty; a subclass using this constructor must call InitFuncions itself to
	/// get its attribute-declared functions.
	/// </summary>
	public BaseController()
	{

	}

	
	public BaseController(bool InitFun)
	{
		if(InitFun)
        InitFuncions();
	}
	
	/// <summary>
	/// 初始化功能
	/// </summary>

	protected void InitFuncions()
	{
		// Order matters: attribute-derived functions come first, so CreateFunctions overrides can
		// add to or adjust them. SetFunctionsHandle then covers functions from both sources, and
		// the update callback sees the finished list.
		CreateFunctionFromAttribute();
		//初始化权限集合
		CreateFunctions();
		//设置权限复用
		SetFunctionsHandle();

		///更新权限资源
		ResourceDefineAttribute resourceAttr = this.GetType().GetCustomAttributes(typeof(ResourceDefineAttribute), true).OfType<ResourceDefineAttribute>().FirstOrDefault();
		// The attribute search includes inherited attributes, so a subclass of a resource-defined
		// controller is also reported.
		if (resourceAttr != null)
		{
			//保存权限资源
			if (UpdateFunctionsHandle != null)
				UpdateFunctionsHandle(resourceAttr.Id, Functions);
		}
	}
	
	/// <summary>
	/// 初始化权限集合
	/// </summary>

	protected virtual void CreateFunctions()
	{
	}

	private void CreateFunctionFromAttribute()
	{
		//取得所有的方法
		var methods = this.GetType().GetMethods();
		foreach (var method in methods)
		{
			//取得第一个权限标识Attribute
			ActionDefineAttribute defAttr = null;
			try
			{
				defAttr = method.GetCustomAttributes(typeof(ActionDefineAttribute), true).OfType<ActionDefineAttribute>().FirstOrDefault();
			}
			//取得自定义权限可能会失败
			catch (Exception ex)
			{
				throw ex;
			}
			
			//如果第一个权限标识Attribute不为空
			if (defAttr != null)
			{
				Keys key = Keys.None;				
				try
				{
					//取得快捷键
					key = defAttr.ShortCut;
				}
				catch (Exception ex)
				{
					throw ex;
				}
				//初始化权限
				Function func = new Function(defAttr.Id, defAttr.LocalName, defAttr.ImageName, null, key);
				func.IsCheckRights = defAttr.IsCheckRights;
				try
				{
					//取得组合键
					func.Shift =defAttr.alt_key;					
				}
				catch (Exception)
				{

					func.Shift = Keys.None;
				}

				if (defAttr.Tip != null) func.Tip = defAttr.Tip;
				func.Visiable = defAttr.Visible;
				// The Function is named after the method, not the attribute Id; ListEx lookups,
				// button binding by control name and the _Enabled/_Visible property search all key
				// off this name.
				func.Name = method.Name;
				func.TrigerByEnter = defAttr.TrigerByEnter;
				func.IsPrompt = defAttr.IsPrompt;
				//重写方法
				func.SetMethod(this, method);
				//如果存在XXX_Enabled和XXX_Visible属性,就设置可用状态
				SetFunctionStatus(func);
				Functions.Add(func);
			}
		}
	}

	private void SetFunctionStatus(Function func)
	{
		var thistype = this.GetType();
		var enablefield = string.Format("{0}_Enabled", func.Name);
		// For a method named Save, this looks up public properties Save_Enabled and Save_Visible
		// on the controller.
		PropertyInfo ep = thistype.GetProperty(enablefield);
		var vfield = string.Format("{0}_Visible", func.Name);
		PropertyInfo vp = thistype.GetProperty(vfield);
		// With neither property present, CheckFunctionEnable is left unset.
		if(vp==null && ep==null)return;
		//设置一个获取Func是否可用的方法
		func.CheckFunctionEnable = new Func<Function, bool>
		(
			f =>
			{
				// The properties are read on every call, so the state is live; Visible is checked
				// before Enabled, and either one being false disables the function.
				if (vp != null)
				{
					if (!(bool)vp.GetValue(this, null)) return false;
				}
				if (ep != null)
				{
					if (!(bool)ep.GetValue(this, null)) return false;
				}
				return true;
			}
		);
	}
	
	/// <summary>
	/// 初始化窗方法句柄
	/// </summary>

	private void SetFunctionsHandle()
	{
		foreach (Function fun in Functions)
		{
			SetFunctionHandle(fun);
		}
	}
	
	/// <summary>
	/// 初始化方法句柄
	/// </summary>
	/// <param name="fun"></param>

	protected virtual void SetFunctionHandle(Function fun)
	{
		// Copies the static delegate's current value, so reassigning CheckRightHandle later does
		// not reach functions already initialized.
		fun.CheckRight = CheckRightHandle;
	}
	
	/// <summary>
	/// 选择方法
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>

	private void SelectFunction(Function sender, EventArgs e, bool CloseForm)
	{
		SelectFunction(sender, e, CloseForm,false);
	}

	private void SelectFunction(Function sender, EventArgs e, bool CloseForm, bool isMaxForm)
	{
		IFunctionSelectForm frm;
		// A registered factory takes precedence, and BeforeShowDialog is only called for the
		// built-in FrmSelectFunction.
		if (CreateFunctionSelectFormHandle != null)
			frm = CreateFunctionSelectFormHandle();
		else {
			FrmSelectFunction fm = new FrmSelectFunction();
			BeforeShowDialog(fm);
			frm = fm;
		}
		//以当前方法名作为窗口标题
		if (sender != null)
		{
			frm.Text = sender.ToString();
		}
		//显示方法选择窗
		frm.ShowDialog(sender, this, CloseForm, isMaxForm);
		frm.Dispose();
	}

	/// <summary>
	/// 展示功能列表框之前做一些准备工作
	/// </summary>
	/// <param name="frm"></param>
	protected virtual void BeforeShowDialog(Form frm)
	{}


	/// <summary>
	/// 当方法多于1条时执行此方法
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>

	public void DoSelectFunction(Function sender , EventArgs e)
	{
		DoSelectFunction(sender, e, true);
	}
	public void DoSelectFunction(Function sender, EventArgs e , bool closeform)
	{
		DoSelectFunction(sender,e,closeform,false);		
	}
	
	public void DoSelectFunction(Function sender , EventArgs e , bool closeform , bool IsMaxForm)
	{
		// With 0 functions nothing happens; with 1, that function runs directly with the caller's
		// sender and args; with 2 or more, the chooser dialog is shown.
		switch (Functions.Count)
		{
			case 0:break;
			case 1:
                Functions[0].Execute(sender, e);
				break;
			default:
				SelectFunction(sender, e ,closeform ,IsMaxForm);
				break;
		}
	}

	public virtual void Dispose()
	{
		// Dispose only empties the function list.
		Functions.Clear();
	}
}
}
