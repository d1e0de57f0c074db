// Stand-in for ZKFPEngXClass, the ZKTeco fingerprint reader's ActiveX control (ZKFPEngXControl;
// a vendor OCX driving a USB device, not served, and there is no COM on Mono). It keeps only the
// members FingerMark calls, and a managed connection point so that ZKFPAdapter can Advise it as it
// advises the real control.
// The device: a finger press is an image of the finger. A test presses with PressFinger(image);
// a user sets appSettings "ZKFPFingerFile" (or the environment variable ZKFP_FINGER_FILE) to a
// file path, and each time an image file appears there it counts as one press (it is read, then
// deleted). The template is taken from the image: a 16x16 grid of cells, one bit per cell that is
// brighter than the image's mean; two presses are the same finger when at least MatchScore of the
// 256 bits agree. Enrolment takes EnrollCount presses of the same finger; identification (1:N)
// finds the registered template that best matches a pressed finger.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ZKFPEngXControl
{
    public class ZKFPEngXClass : IConnectionPointContainer
    {
        private const int Cells = 16;
        private const int MatchScore = 230;
        private static readonly List<ZKFPEngXClass> Running = new List<ZKFPEngXClass>();
        private static readonly Dictionary<int, Dictionary<int, byte[]>> CacheDBs = new Dictionary<int, Dictionary<int, byte[]>>();
        private static int _lastHandle;

        private readonly ConnectionPoint _events;
        private readonly List<byte[]> _enrolled = new List<byte[]>();
        private System.Windows.Forms.Timer _watch;
        private Bitmap _image;

        public ZKFPEngXClass()
        {
            _events = new ConnectionPoint(this);
            EnrollCount = 3;
        }

        /// <summary>
        /// Presses a finger, given as an image, on the reader of every started engine.
        /// </summary>
        public static void PressFinger(byte[] image)
        {
            foreach (var engine in Running.ToList()) engine.Press(image);
        }

        public int EnrollCount { get; set; }

        /// <summary>
        /// Presses still needed by the enrolment, counting the one being read.
        /// </summary>
        public int EnrollIndex { get; private set; }

        public bool IsRegister { get; private set; }

        /// <summary>
        /// Starts the reader; 0 means ready.
        /// </summary>
        public int InitEngine()
        {
            if (!Running.Contains(this)) Running.Add(this);
            var file = ConfigurationManager.AppSettings["ZKFPFingerFile"] ?? Environment.GetEnvironmentVariable("ZKFP_FINGER_FILE");
            if (!string.IsNullOrEmpty(file) && _watch == null)
            {
                _watch = new System.Windows.Forms.Timer { Interval = 300 };
                _watch.Tick += (s, e) => PressFromFile(file);
                _watch.Start();
            }
            return 0;
        }

        public void EndEngine()
        {
            Running.Remove(this);
            IsRegister = false;
            if (_watch != null)
            {
                _watch.Dispose();
                _watch = null;
            }
        }

        public void BeginEnroll()
        {
            _enrolled.Clear();
            EnrollIndex = EnrollCount;
            IsRegister = true;
        }

        public void SaveBitmap(string FileName)
        {
            if (_image != null) _image.Save(FileName, ImageFormat.Bmp);
        }

        public string EncodeTemplate1(object ATemplate)
        {
            return Convert.ToBase64String((byte[])ATemplate);
        }

        public int CreateFPCacheDB()
        {
            CacheDBs[++_lastHandle] = new Dictionary<int, byte[]>();
            return _lastHandle;
        }

        public void FreeFPCacheDB(int fpcHandle)
        {
            CacheDBs.Remove(fpcHandle);
        }

        /// <summary>
        /// Registers a template (as EncodeTemplate1 gives it) under FPID; 1 when added, 0 when the
        /// text is not a template.
        /// </summary>
        public int AddRegTemplateStrToFPCacheDB(int fpcHandle, int FPID, string ATemplate)
        {
            byte[] template;
            try
            {
                template = Convert.FromBase64String(ATemplate ?? string.Empty);
            }
            catch (FormatException)
            {
                return 0;
            }
            if (template.Length != Cells * Cells / 8) return 0;
            CacheDBs[fpcHandle][FPID] = template;
            return 1;
        }

        /// <summary>
        /// The FPID whose template matches pVerTemplate best, or -1 when none matches.
        /// </summary>
        public int IdentificationInFPCacheDB(int fpcHandle, object pVerTemplate, ref int Score, ref int ProcessedFPNumber)
        {
            var db = CacheDBs[fpcHandle];
            var found = -1;
            Score = 0;
            ProcessedFPNumber = db.Count;
            foreach (var item in db)
            {
                var score = Compare(item.Value, (byte[])pVerTemplate);
                if (score >= MatchScore && score > Score)
                {
                    Score = score;
                    found = item.Key;
                }
            }
            return found;
        }

        private void PressFromFile(string file)
        {
            byte[] image;
            try
            {
                if (!File.Exists(file)) return;
                image = File.ReadAllBytes(file);
                File.Delete(file);
            }
            catch (IOException)
            {
                return;   // still being written: read it on the next tick
            }
            Press(image);
        }

        private void Press(byte[] data)
        {
            try
            {
                using (var ms = new MemoryStream(data))
                using (var read = new Bitmap(ms))
                {
                    if (_image != null) _image.Dispose();
                    _image = new Bitmap(read);
                }
            }
            catch (ArgumentException)
            {
                return;   // not an image: the reader saw no finger
            }
            _events.Raise(x => x.OnFingerTouching());
            var valid = true;
            foreach (var sink in _events.Sinks) sink.OnImageReceived(ref valid);
            if (valid)
            {
                var template = Extract(_image);
                _events.Raise(x => x.OnFeatureInfo(template == null ? 1 : 0));
                if (template != null)
                {
                    if (IsRegister) Enroll(template);
                    else _events.Raise(x => x.OnCapture(true, template));
                }
            }
            _events.Raise(x => x.OnFingerLeaving());
        }

        private void Enroll(byte[] template)
        {
            if (_enrolled.Count > 0 && Compare(_enrolled[0], template) < MatchScore)
            {
                IsRegister = false;   // another finger: the enrolment fails
                _events.Raise(x => x.OnEnroll(false, null));
                return;
            }
            _enrolled.Add(template);
            if (--EnrollIndex > 0) return;
            IsRegister = false;
            // Each bit of the registered template is the one most presses agree on.
            var merged = new byte[template.Length];
            for (var bit = 0; bit < merged.Length * 8; bit++)
            {
                if (_enrolled.Count(t => (t[bit / 8] >> (bit % 8) & 1) == 1) * 2 > _enrolled.Count)
                    merged[bit / 8] |= (byte)(1 << (bit % 8));
            }
            _events.Raise(x => x.OnEnroll(true, merged));
        }

        /// <summary>
        /// One bit per grid cell brighter than the mean; null when the image has too few features.
        /// </summary>
        private static byte[] Extract(Bitmap image)
        {
            var cells = new double[Cells * Cells];
            var counts = new int[cells.Length];
            for (var y = 0; y < image.Height; y++)
            {
                for (var x = 0; x < image.Width; x++)
                {
                    var c = image.GetPixel(x, y);
                    var cell = y * Cells / image.Height * Cells + x * Cells / image.Width;
                    cells[cell] += c.R * 0.3 + c.G * 0.59 + c.B * 0.11;
                    counts[cell]++;
                }
            }
            for (var i = 0; i < cells.Length; i++) cells[i] /= counts[i];
            var mean = cells.Average();
            var template = new byte[cells.Length / 8];
            var set = 0;
            for (var i = 0; i < cells.Length; i++)
            {
                if (cells[i] <= mean) continue;
                template[i / 8] |= (byte)(1 << (i % 8));
                set++;
            }
            return set < cells.Length / 8 || set > cells.Length * 7 / 8 ? null : template;
        }

        private static int Compare(byte[] a, byte[] b)
        {
            var same = 0;
            for (var i = 0; i < a.Length * 8; i++)
            {
                if ((a[i / 8] >> (i % 8) & 1) == (b[i / 8] >> (i % 8) & 1)) same++;
            }
            return same;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new COMException("Not supported by the stand-in.", unchecked((int)0x80004001));   // E_NOTIMPL
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(IZKFPEngXEvents).GUID)
                throw new COMException("No such connection point.", unchecked((int)0x80040200));   // CONNECT_E_NOCONNECTION
            ppCP = _events;
        }

        /// <summary>
        /// The control's connection point for IZKFPEngXEvents: the sinks that receive its events.
        /// </summary>
        private class ConnectionPoint : IConnectionPoint
        {
            private readonly IConnectionPointContainer _container;
            private readonly Dictionary<int, IZKFPEngXEvents> _sinks = new Dictionary<int, IZKFPEngXEvents>();
            private int _lastCookie;

            public ConnectionPoint(IConnectionPointContainer container)
            {
                _container = container;
            }

            public List<IZKFPEngXEvents> Sinks
            {
                get { return _sinks.Values.ToList(); }
            }

            public void Raise(Action<IZKFPEngXEvents> call)
            {
                foreach (var sink in Sinks) call(sink);
            }

            public void GetConnectionInterface(out Guid pIID)
            {
                pIID = typeof(IZKFPEngXEvents).GUID;
            }

            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
            {
                ppCPC = _container;
            }

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                var sink = pUnkSink as IZKFPEngXEvents;
                if (sink == null)
                    throw new COMException("The sink does not implement IZKFPEngXEvents.", unchecked((int)0x80040202));   // CONNECT_E_CANNOTCONNECT
                _sinks[++_lastCookie] = sink;
                pdwCookie = _lastCookie;
            }

            public void Unadvise(int dwCookie)
            {
                if (!_sinks.Remove(dwCookie))
                    throw new COMException("No such connection.", unchecked((int)0x80040200));   // CONNECT_E_NOCONNECTION
            }

            public void EnumConnections(out IEnumConnections ppEnum)
            {
                throw new COMException("Not supported by the stand-in.", unchecked((int)0x80004001));   // E_NOTIMPL, as COM allows
            }
        }
    }
}
