/*
 * Wraps the ZK fingerprint COM engine and registers itself as that engine's event sink. It relays
 * capture, enroll, feature-quality and image callbacks to C# events that callers subscribe to. The
 * constructor creates the engine and connects the sink, and shutdownStuff stops the engine and
 * disconnects it. Callbacks with empty bodies are received but not passed on.
 */
namespace FingerMark
{
    using System;
    using ZKFPEngXControl;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public class ZKFPAdapter : IZKFPEngXEvents
    {
        // 连接点容器接口
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer icpCont;
        // 连接点接口
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint icp;
        // 当前服务的连接ID
        private int cookie;


        public static string InitErrorMessage = "初始化指纹阅读设备出错，请检查是否正确连接?";

        public ZKFPAdapter()
        {
            this.initialize();
        }

        /// <summary>
        /// 初始化所有工作，建立C#的ZKFP变量和控件相连
        /// </summary>
        private void initialize()
        {
            ZKFP = new ZKFPEngXClass();       // 实例化ZKFP
            // The engine object is cast to its connection point container, and the point for the
            // IZKFPEngXEvents interface is looked up by that interface's GUID.
            icpCont = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)ZKFP;      // 取得ZKFP的连接点容器
            Guid guid = typeof(IZKFPEngXEvents).GUID;               // 取得服务标识
            icpCont.FindConnectionPoint(ref guid, out icp);        // 根据服务标识Guid找连接点

            // Advise hands this instance to the engine as its callback target, and the returned
            // cookie is kept because Unadvise needs it.
            this.icp.Advise(this, out this.cookie);               // 注册服务 

        }
        /// <summary>
        /// 关闭时需要进行的操作
        /// </summary>
        public void shutdownStuff()
        {
            try
            {
                ZKFP.EndEngine();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            // Unadvise still runs when EndEngine throws, because that exception is caught and
            // shown above.
            icp.Unadvise(cookie);               // 注销
        }


        #region 事件 对外的事件向C#客户程序暴露.
        public event IZKFPEngXEvents_OnCaptureEventHandler OnCaptureEvent;

        public event IZKFPEngXEvents_OnEnrollEventHandler OnEnrollEvent;

        public event IZKFPEngXEvents_OnFeatureInfoEventHandler OnFeatureInfoEvent;

        public event IZKFPEngXEvents_OnImageReceivedEventHandler OnImageReceivedEvent;
        #endregion
        /// <summary>
        /// Assigned only in initialize, so it is set once the constructor returns.
        /// </summary>
        public ZKFPEngXClass ZKFP
        {
            get;
            private set;
        }
        public void OnCapture(bool ActionResult, object ATemplate)
        {
            // Each relay raises its event only when a handler is attached, and with none the
            // callback is dropped.
            if (null != this.OnCaptureEvent)
            {
                this.OnCaptureEvent(ActionResult, ATemplate);
            }
        }

        public void OnCaptureToFile(bool ActionResult)
        {

        }

        public void OnEnroll(bool ActionResult, object ATemplate)
        {
            if (null != this.OnEnrollEvent)
            {
                this.OnEnrollEvent(ActionResult, ATemplate);
            }
        }

        public void OnEnrollToFile(bool ActionResult)
        {

        }

        public void OnFeatureInfo(int AQuality)
        {
            if (null != this.OnFeatureInfoEvent)
            {
                this.OnFeatureInfoEvent(AQuality);
            }
        }

        public void OnFingerLeaving()
        {

        }

        public void OnFingerTouching()
        {

        }

        public void OnImageReceived(ref bool AImageValid)
        {
            if (null != this.OnImageReceivedEvent)
            {
                // AImageValid is passed on by reference, so a value set by a handler is returned
                // to the caller of OnImageReceived.
                this.OnImageReceivedEvent(ref AImageValid);
            }
        }
    }
}
