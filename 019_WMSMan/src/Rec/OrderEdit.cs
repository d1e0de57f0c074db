/*
 * Exposes the editable fields of a receiving order model as validated properties. Each writable
 * property passes its get and set through the base class's GetValue and SetValue lambdas onto a
 * model field. Data-annotation attributes cap string lengths and bound the two temperatures. Url
 * and Url1 are read-only and turn two sample-link fields into display labels.
 */
using System;
using Smart.Data;
using System.ComponentModel.DataAnnotations;
using WMS.Man.Res;

namespace WMS.Man.Rec
{
    //编辑收货订单对象
    public class OrderEdit : Smart.Data.WMS.BaseEditObject<Smart.Data.WMS.RecOrder>
    {
        /// <summary>
        /// The delegate is not stored here; it is handed to the base class, which the accessors
        /// depend on to reach the order being edited.
        /// </summary>
        public OrderEdit(Func<Smart.Data.WMS.RecOrder> getModel) : base(getModel) { }

        [StringLength(50, ErrorMessage = "字符超长")]
        public string partner_bill_code
        {
            get { return GetValue<string>(x => x.partner_bill_code); }
            set { SetValue(x => x.partner_bill_code = value); }
        }

        /// <summary>
        /// rec_note has no field of its own on the model: it reads and writes checked_note, so both
        /// names edit one value.
        /// </summary>
        [StringLength(50, ErrorMessage = "字符超长")]
        public string rec_note
        {
            get { return GetValue<string>(x => x.checked_note); }
            set { SetValue(x => x.checked_note = value); }
        }

        /// <summary>
        /// The setter assigns the nullable value as given to the model's arrived_at, so a null here
        /// reaches the model unchanged.
        /// </summary>
        public DateTime? arrived_at
        {
            get { return GetValue<DateTime>(x => x.arrived_at); }
            set { SetValue(x => x.arrived_at = value); }
        }

        public DateTime? loaded_at
        {
            get { return GetValue<DateTime>(x => x.loaded_at); }
            set { SetValue(x => x.loaded_at = value); }
        }

        /// <summary>
        /// Range(2, 8) rejects a set temperature such as 9.5 or 1 with the TempRange resource
        /// message; a null temperature passes, since RangeAttribute treats null as valid.
        /// </summary>
        [Range(2, 8, ErrorMessageResourceType = typeof(Message), ErrorMessageResourceName = "TempRange")]
        public decimal? arrived_temp
        {
            get { return GetValue<decimal>(x => x.arrived_temp); }
            set { SetValue(x => x.arrived_temp = value); }
        }

        [Range(2, 8, ErrorMessageResourceType = typeof(Message), ErrorMessageResourceName = "TempRange")]
        public decimal? loaded_temp
        {
            get { return GetValue<decimal>(x => x.loaded_temp); }
            set { SetValue(x => x.loaded_temp = value); }
        }

        /// <summary>
        /// StringLength also lets null through and fails only when the text exceeds the cap, for
        /// example 51 characters here.
        /// </summary>
        [StringLength(50, ErrorMessage = "字符超长")]
        public string carrier
        {
            get { return GetValue<string>(x => x.carrier); }
            set { SetValue(x => x.carrier = value); }
        }

        [StringLength(20, ErrorMessage = "字符超长")]
        public string tc_way
        {
            get { return GetValue<string>(x => x.tc_way); }
            set { SetValue(x => x.tc_way = value); }
        }

        [StringLength(10, ErrorMessage = "字符超长")]
        public string tc_file
        {
            get { return GetValue<string>(x => x.tc_file); }
            set { SetValue(x => x.tc_file = value); }
        }

        [StringLength(10, ErrorMessage = "字符超长")]
        public string tc_data
        {
            get { return GetValue<string>(x => x.tc_data); }
            set { SetValue(x => x.tc_data = value); }
        }

        [StringLength(20, ErrorMessage = "字符超长")]
        public string load_device_type
        {
            get { return GetValue<string>(x => x.load_device_type); }
            set { SetValue(x => x.load_device_type = value); }
        }

        [StringLength(20, ErrorMessage = "字符超长")]
        public string load_device_status
        {
            get { return GetValue<string>(x => x.load_device_status); }
            set { SetValue(x => x.load_device_status = value); }
        }

        [StringLength(10, ErrorMessage = "字符超长")]
        public string pack_status
        {
            get { return GetValue<string>(x => x.pack_status); }
            set { SetValue(x => x.pack_status = value); }
        }

        [StringLength(50, ErrorMessage = "字符超长")]
        public string loaded_from
        {
            get { return GetValue<string>(x => x.loaded_from); }
            set { SetValue(x => x.loaded_from = value); }
        }

        [StringLength(10, ErrorMessage = "字符超长")]
        public string driver
        {
            get { return GetValue<string>(x => x.driver); }
            set { SetValue(x => x.driver = value); }
        }

        [StringLength(10, ErrorMessage = "字符超长")]
        public string truck_no
        {
            get { return GetValue<string>(x => x.truck_no); }
            set { SetValue(x => x.truck_no = value); }
        }

        /// <summary>
        /// Returns a fixed label only when sampl_url holds text; a null or empty link yields
        /// string.Empty, and the link value itself is never returned by this property.
        /// </summary>
        public string Url
        {
            get { return string.IsNullOrEmpty(GetValue<string>(x => x.sampl_url)) ? string.Empty : "供应商签章样例"; }
        }

        /// <summary>
        /// Follows the same rule as Url, but is driven by sampl_url1 and returns its own label.
        /// </summary>
        public string Url1
        {
            get { return string.IsNullOrEmpty(GetValue<string>(x => x.sampl_url1)) ? string.Empty : "供应商票样"; }
        }
    }
}
