/*
 * Editable shell over a Maintain record. Each property reads and writes the wrapped model through
 * GetValue and SetValue, and data annotations put limits on the edited values.
 */
using System.ComponentModel.DataAnnotations;
using BaseViewModel;
using Calmerio.Model;
using Smart.Data.WMS;
using WMS.Man.Res;

namespace Man.GSP.Maintain.Edit.EditObject
{
    public class MaintainEdit : ShellEditObject<Smart.Data.WMS.Maintain>
    {
        /// <summary>
        /// f supplies the Maintain object that the shell reads and writes.
        /// </summary>
        public MaintainEdit(System.Func<Smart.Data.WMS.Maintain> f)
            : base(f)
        {
        }

        /// <summary>
        /// Text over 20 characters fails validation. The message comes from the StringLength
        /// resource in Message.
        /// </summary>
        [StringLength(20, ErrorMessageResourceName = "StringLength", ErrorMessageResourceType = typeof(Message))]
        public string problem { get { return GetValue(x => x.problem); } set { SetValue(x => x.problem = value); } }

        [StringLength(20, ErrorMessageResourceName = "StringLength", ErrorMessageResourceType = typeof(Message))]
        public string precaution { get { return GetValue(x => x.precaution); } set { SetValue(x => x.precaution = value); } }

        [StringLength(20, ErrorMessageResourceName = "StringLength", ErrorMessageResourceType = typeof(Message))]
        public string note { get { return GetValue(x => x.note); } set { SetValue(x => x.note = value); } }

        /// <summary>
        /// Nullable so that an unset choice stays null, which Required then rejects.
        /// </summary>
        [Required]
        public int? qc_result { get { return GetValue(x => x.qc_result); } set { SetValue(x => x.qc_result = value); } }
        [Required]
        public int? deal { get { return GetValue(x => x.deal); } set { SetValue(x => x.deal = value); } }
        [Required]
        public int? mtd { get { return GetValue(x => x.mtd); } set { SetValue(x => x.mtd = value); } }
    }
}
