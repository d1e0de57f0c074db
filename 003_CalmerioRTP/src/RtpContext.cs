/*
 * Bundles what one input edit needs: parameters, validator, oid, rtp_type, display name, and a
 * root record with its container. Only Update can set the root and container, and it sets them
 * together.
 */
using Calmerio.RTP.Input.Validator;
using Calmerio.RTP.Input;

namespace Calmerio.RTP
{
    public class RtpContext
    {
        private IRtpContainer _ctn;

        public RtpContext() { }

        public RtpParam Param { get; set; }

        public IValidator Validator { get; set; }

        public int oid { get; set; }
        public int rtp_type { get; set; }

        public string Name { get; set; }

        public IRtpRoot Root { get; private set; }

        public void Update(IRtpRoot root, IRtpContainer ctn)
        {
            this.Root = root;
            this._ctn = ctn;
        }


        public IRtpContainer Container
        {
            get { return _ctn; }
        }
    }
}
