using System;
using System.ComponentModel.DataAnnotations;

namespace Calmerio.Win.DataSource
{
    /// <summary>
    /// The conditions of a list query; Refresh asks its owner to run the query again (OnRefresh).
    /// </summary>
    public class QueryObject
    {
        public Action OnRefresh { get; set; }

        public void Refresh()
        {
            if (OnRefresh != null) OnRefresh();
        }
    }

    /// <summary>
    /// Show the property as a read-only label.
    /// </summary>
    public class UIHintLabelAttribute : UIHintAttribute
    {
        public UIHintLabelAttribute() : base("Label")
        {
        }
    }

    /// <summary>
    /// Edit the property with a date picker.
    /// </summary>
    public class UIHintDateTimePickerAttribute : UIHintAttribute
    {
        public UIHintDateTimePickerAttribute() : base("DateTimePicker")
        {
        }
    }
}
