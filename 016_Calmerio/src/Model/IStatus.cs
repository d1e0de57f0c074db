/*
 * Defines bill states with localized display names, two interfaces that attach a status and a bill
 * type, a service contract for changing an object's status, and modes for when data is updated.
 * Each Display attribute's Name and ShortName are resource keys, looked up on EnumFieldResource
 * because ResourceType is set. The numeric values are explicit, so stored statuses keep their
 * meaning whatever order the members are declared in.
 */
using System.ComponentModel.DataAnnotations;
using Pos.Resources.Web;

namespace Calmerio.Model
{
    public enum BillStatus
    {
        /// <summary>
        /// All sits at -2, below every other value, which keeps it apart from any real state a bill
        /// can hold.
        /// </summary>
        [Display(Name = "bill_status_all", ShortName = "bill_status_all", ResourceType = typeof(EnumFieldResource))]
        All = -2,
        [Display(Name = "bill_status_created", ShortName = "bill_status_created", ResourceType = typeof(EnumFieldResource))]
        Created = 0,
        /// <summary>
        /// WMS1 to WMS4 fill 1 to 4 and carry no Display attribute, so no localized name is defined
        /// for them.
        /// </summary>
        WMS1 = 1,
        WMS2 = 2,
        WMS3 = 3,
        WMS4 = 4,
        /// <summary>
        /// The named states step by 10 from Checked at 10 to Validated at 80, which leaves room
        /// between them for new values without renumbering stored data.
        /// </summary>
        [Display(Name = "bill_status_checked", ShortName = "bill_status_checked", ResourceType = typeof(EnumFieldResource))]
        Checked = 10,
        [Display(Name = "bill_status_submited", ShortName = "bill_status_submited", ResourceType = typeof(EnumFieldResource))]
        Submited = 20,
        [Display(Name = "bill_status_rejected", ShortName = "bill_status_rejected", ResourceType = typeof(EnumFieldResource))]
        Rejected = 30,
        [Display(Name = "bill_status_canceled", ShortName = "bill_status_canceled", ResourceType = typeof(EnumFieldResource))]
        Canceled = 40,
        [Display(Name = "bill_status_completed", ShortName = "bill_status_completed", ResourceType = typeof(EnumFieldResource))]
        Completed = 50,
        [Display(Name = "bill_status_computing", ShortName = "bill_status_computing", ResourceType = typeof(EnumFieldResource))]
        Computing = 60,
        [Display(Name = "bill_status_paused", ShortName = "bill_status_paused", ResourceType = typeof(EnumFieldResource))]
        Paused = 70,
        [Display(Name = "bill_status_validated", ShortName = "bill_status_validated", ResourceType = typeof(EnumFieldResource))]
        Validated = 80,
    }

    /// <summary>
    /// IStatusable keeps the bill type as an integer ID. IBillBase instead holds the IBillType
    /// object itself and adds a code through ICodeable.
    /// </summary>
    public interface IStatusable
    {
        BillStatus status { get; set; }
        int bill_type_id { get; set; }
    }

    public interface IBillBase:ICodeable 
    {
        BillStatus status { get; set; }
        IBillType bill_type { get; set; }
    }

    /// <summary>
    /// The class constraint limits T to reference types; the status to apply is passed in with the
    /// object.
    /// </summary>
    public interface IStatusUpdateService<T> where T : class
    {
        void UpdateStatus(T obj, BillStatus status);
    }

    /// <summary>
    /// Explicit values 0 to 2 tie each stored number to one mode.
    /// </summary>
    public enum DataUpdateMode
    {
        OnValidation = 0,
        OnPropertyChanged = 1,
        Never = 2
    }
}
