/*
 * Lets the hot-plan screens talk to each other through shared delegates. A sender calls
 * ChangeHotPlan or ChangePTask, which passes the item to the subscribed handler wrapped in
 * EventArgs. The plain delegate properties are set by one side and invoked by another. The bus
 * also owns one wait form, created in the constructor and toggled through ShowWaitForm.
 */
using System;
using System.Collections.Generic;
using Smart.Data.WMS;
using Calmerio.Model;
using WindowsFormsToolkit.MVVM;

namespace WMS.Man.Pick.HotPlan.Main
{
    /// <summary>
    /// 事件总线
    /// </summary>

    public class EventBus
    {
        /// <summary>
        /// Single instance for the bus's lifetime, so every ShowWaitForm call acts on the same
        /// form.
        /// </summary>
        private WMS.Man.Print.WaitForm WaitForm;
        public EventBus()
        {
            WaitForm = new Print.WaitForm();
        }

        /// <summary>
        /// 紧急计划改变
        /// </summary>
        public EventHandler<EventArgs<PickHotPlan>> PickHotPlanChanged { get; set; }

        /// <summary>
        /// 改变拣选计划
        /// </summary>
        public void ChangeHotPlan(PickHotPlan p)
        {
            // With no subscriber the change is silently dropped.
            if (PickHotPlanChanged != null)
                PickHotPlanChanged(this, new EventArgs<PickHotPlan>(p));
        }
        /// <summary>
        /// 拣选任务改变
        /// </summary>
        public EventHandler<EventArgs<PTask>> PTaskChanged { get; set; }
        /// <summary>
        /// 改变拣选任务
        /// </summary>
        public void ChangePTask(PTask p)
        {
            if (PTaskChanged != null)
                PTaskChanged(this, new EventArgs<PTask>(p));
        }
        /// <summary>
        /// 通知拣选任务改变
        /// </summary>
        public Action NotifyPTaskChange { get; set; }

        /// <summary>
        /// 得到拣选任务
        /// </summary>
        public Func<IEnumerable<RTask>> GetRtasks { get; set; }
        /// <summary>
        /// 打印清单
        /// </summary>
        public Action<IEnumerable<B2COrder>> OnPrintList { get; set; }

        /// <summary>
        /// 指定是否显示等待窗体
        /// </summary>
        public void ShowWaitForm(bool isShow)
        {
            if (isShow)
            {
                // Already showing, so a second call does not open it again.
                if (WaitForm.Visible) return;
                WaitForm.ShowWait();
            }
            else
            {
                // Hiding an invisible form is a no-op.
                if (WaitForm.Visible) WaitForm.Close();
            }
        }


    }

}
