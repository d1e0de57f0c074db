/*
 * Holds the filter values for a receiving-order query in a RecOrderQuery object and exposes them
 * as bindable properties. Most setters write through to Param only when the value differs and then
 * invoke the ParamChanged callback, so a host can react to each filter edit. move_type_id writes
 * unconditionally and raises nothing. Setting order_status_id to -100 or 2 resets the three
 * sub-status filters and raises property-change notices so that bound controls refresh.
 */
using Smart.Data.WMS;
using System;

using WMS.Man.Base;

namespace WMS.Man.Rec {
    public class OrderQueryVM : WindowsFormsToolkit.MVVM.ViewModel {
        public OrderQueryVM() {
            // order_status_id starts at -2, so IsOrderAllStatus and DataTimeVisible start false.
            // The window runs from midnight seven days back to today's midnight; for example, run
            // on the 10th it covers the 3rd to the 10th.
            Param = new RecOrderQuery {
                rec_status_id = -100,
                pw_status_id = -100,
                check_status_id = -100,
                move_type_id = -100,
                order_status_id = -2,
                min_dt = DateTime.Now.Date.AddDays(-7),
                max_dt = DateTime.Now.Date,
                oid = -100,
            };
        }
        public string inv { 
            get { return Param.inv; }
            set {
                // String != compares text, so assigning equal text does not fire ParamChanged.
                if (Param.inv != value)
                {
                    Param.inv = value;
                    OnParamChanged();
                }
            } 
        }

        public int? rec_status_id {
            get { return Param.rec_status_id; }
            set {
                if (Param.rec_status_id != value)
                {
                    Param.rec_status_id = value;
                    OnParamChanged();
                }
            }
        }

        public int oid
        {
            get { return Param.oid; }
            set
            {
                if (Param.oid != value)
                {
                    Param.oid = value;
                    OnParamChanged();
                }
            }
        }


        public int? check_status_id {
            get { return Param.check_status_id; } 
            set {
                if (Param.check_status_id != value)
                {
                    Param.check_status_id = value;
                    OnParamChanged();
                }
            }
        }

        public int? pw_status_id {
            get { return Param.pw_status_id; }
            set {
                if (Param.pw_status_id != value)
                {
                    Param.pw_status_id = value;
                    OnParamChanged();
                }
            }
        }

        public string partner {
            get { return Param.partner; }
            set {
                if (Param.partner != value)
                {
                    Param.partner = value;
                    OnParamChanged();
                }
            }
        }

        void OnParamChanged()
        {
            // With no callback assigned, the change is stored without any signal.
            if (ParamChanged != null)
                ParamChanged();
        }

        /// <summary>
        /// This is a single Action rather than an event, so assigning a handler replaces any
        /// earlier one.
        /// </summary>
        public Action ParamChanged { get; set; }

        public int? order_status_id {
            get { return Param.order_status_id; }
            set {
                // Returning early when the value is unchanged means the resets and notices below
                // happen only on a real change.
                if (Param.order_status_id == value) return;
                Param.order_status_id = value;
                // For example, switching to 2 writes -100 straight into Param's rec, pw and check
                // status. This bypasses their setters, so ParamChanged fires once below instead of
                // four times.
                if (IsOrderAllStatus())
                {
                    Param.rec_status_id = -100;
                    Param.pw_status_id = -100;
                    Param.check_status_id = -100;
                }
                // The reset fields were written through Param, so their own setters never raised a
                // notice; this call covers them and DataTimeVisible.
                SetPropertyChanged();
                OnParamChanged();
            }
        }

        public void SetPropertyChanged()
        {
            OnPropertyChanged("rec_status_id");
            OnPropertyChanged("pw_status_id");
            OnPropertyChanged("check_status_id");
            OnPropertyChanged("order_status_id");
            OnPropertyChanged("DataTimeVisible");
        }

        public bool IsOrderAllStatus()
        {
           // True only for -100 or 2; a null order_status_id is false.
           return  Param.order_status_id == -100 || Param.order_status_id ==2;
        }

        /// <summary>
        /// There is no backing field, so the view sees a new value only when SetPropertyChanged or
        /// Changed names this property.
        /// </summary>
        public bool DataTimeVisible {
            get {
                return IsOrderAllStatus();
            }
        }

        public int move_type_id {
            get { return Param.move_type_id; }
            // Unlike the other filters, this setter neither checks equality nor calls ParamChanged
            // or OnPropertyChanged.
            set {
                Param.move_type_id =value ;
            }
        }

        /// <summary>
        /// Every filter property reads and writes through this object. Replacing it raises no
        /// notice of its own.
        /// </summary>
        public RecOrderQuery Param { get; set; }

        public void Changed()
        {
            // Param raises its own notices, and then the two properties here that depend on
            // order_status_id are announced.
            Param.SetPropertyChanged();
            OnPropertyChanged("DataTimeVisible");
            OnPropertyChanged("order_status_id");
        }

    }
}
