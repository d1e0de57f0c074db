// Stand-in for the event interface of the ZKTeco fingerprint reader's ActiveX control
// (ZKFPEngXControl, imported from the vendor's OCX on Windows): the eight events the control
// raises to a sink registered through its connection point, and the delegates of the four that
// FingerMark.ZKFPAdapter re-raises.
using System.Runtime.InteropServices;

namespace ZKFPEngXControl
{
    [Guid("8E3C1C4A-3B0D-4F52-9A51-6B0E2C7D5F10")]
    public interface IZKFPEngXEvents
    {
        void OnCapture(bool ActionResult, object ATemplate);
        void OnCaptureToFile(bool ActionResult);
        void OnEnroll(bool ActionResult, object ATemplate);
        void OnEnrollToFile(bool ActionResult);
        void OnFeatureInfo(int AQuality);
        void OnFingerLeaving();
        void OnFingerTouching();
        void OnImageReceived(ref bool AImageValid);
    }

    public delegate void IZKFPEngXEvents_OnCaptureEventHandler(bool ActionResult, object ATemplate);

    public delegate void IZKFPEngXEvents_OnEnrollEventHandler(bool ActionResult, object ATemplate);

    public delegate void IZKFPEngXEvents_OnFeatureInfoEventHandler(int AQuality);

    public delegate void IZKFPEngXEvents_OnImageReceivedEventHandler(ref bool AImageValid);
}
