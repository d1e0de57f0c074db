using System;
using System.Reflection;
using System.ComponentModel.DataAnnotations;

using Calmerio.Utils;
using Calmerio.Attributes;

namespace Calmerio.UI
{
    public class PropertyMetadata : Metadata
    {
        # region private attributes

        private ValidationAttribute[] validationList = null;

        private PropertyInfo _pInfo = null;
        
        // the order by which this property is to be presented in the form
        private int _order = 0;

        private bool _readOnly = false;

        private bool _enable = true;

        private bool _visible = true;

        private LabelLocation _labelAt = LabelLocation.Left;

        private VisualizationAttribute _visualization = null;

        private string _group = string.Empty;

        private bool _notifyOnValidationError = false;

        #endregion

        # region public attributes

        /// <summary>
        /// Title defaults to the property name and read-only follows the missing setter; both may
        /// be replaced by the display and visualization attributes read next.
        /// </summary>
        public PropertyMetadata(PropertyInfo pInfo)
        {
            _pInfo = pInfo;
            _name = pInfo.Name;
            _title = _name; // by default, title is the same of the name
            _type = pInfo.PropertyType;
            _readOnly = !_pInfo.CanWrite;
            // Must run after the defaults above, since it overwrites them.
            getUIAtributes();
        }

        /// <summary>
        /// Returns property format e.g. in the case of dates.
        /// Format is not null only if attribute [DisplayFormat(DataFormatString = "{0:dd/MM/yyyy}")] is used in the property specification.
        /// </summary>
        public string Format { get; set; }

        public int Order
        {
            get { return _order; }
            set { _order = value; }
        }

        public bool ReadOnly
        {
            get { return _readOnly; }
            set { _readOnly = value; }
        }

        public bool Enable
        {
            get { return _enable; }
            set { _enable = value; }
        }

        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; }
        }

        /// <summary>
        /// Indicates in wich side of the property to present the associated label (label top, left etc)
        /// </summary>
        public LabelLocation LableAt
        {
            get { return _labelAt; }
            set { _labelAt = value; }
        }

        public VisualizationAttribute Visualization
        {
            get { return _visualization; }
        }

        public string Group
        {
            get { return _group; }
        }

        public bool NotifyOnValidationError
        {
            get { return _notifyOnValidationError; }
            set { _notifyOnValidationError = value; }
        }
        #endregion

        /// <summary>
        /// Get attribut information that supports how this property is presented in the UI.
        /// </summary>
        private void getUIAtributes()
        {
            DisplayAttribute display = new DisplayAttribute();

            if (CustomAttribute.HasAttribute(_pInfo, out display))
            {
                // display attribute has been defined
                _title = display.GetShortName(); // for the first time shortname === name === label
                _group = display.GetGroupName();
                _description = display.GetDescription();
                _order = display.GetOrder() ?? _order;
            }
            else
            {
                // this property has no display attribute; it is important to inform the presence of a display attribute
                Visible = false;

                // Without a display attribute the property is hidden, Format stays null, and
                // Visualization stays null because the default below is never created.
                return;
            }

            DisplayFormatAttribute dformat = new DisplayFormatAttribute();

            if (CustomAttribute.HasAttribute(_pInfo, out dformat))
            {
                Format = dformat.DataFormatString;
            }

            if (CustomAttribute.HasAttribute(_pInfo, out _visualization))
            {
                // These replace the defaults, including the read-only state derived from CanWrite.
                _readOnly = _visualization.ReadOnly;
                _visible = _visualization.Visible;
                _enable = _visualization.Enable;
                _labelAt = _visualization.LableAt;
            }

            // at this point, if visualization has not been defined create one using the default
            _visualization = _visualization ?? new VisualizationAttribute();
        }

        /// <summary>
        /// Get validation attributes defined for this property
        /// </summary>
        public void GetValidationRules()
        {
            // Validate checks nothing until this has been called, since the rule list starts null.
            if (!CustomAttribute.HasAttributes<ValidationAttribute>(_pInfo, out validationList))
            {
                validationList = null; // no validation!
            }

        }

        #region RUNTIME

        public override string ToString()
        {
            return String.Format("Name={0} Title={1} Type={2}", Name, Title, MetaType);
        }

        public object GetValue(object entity)
        {
            // No index arguments are passed, so this works only for non-indexed properties.
            return _pInfo.GetValue(entity, null);
        }

        public void SetValue(object entity, object value)
        {
            _pInfo.SetValue(entity, value, null);
        }

        public bool Validate(object value)
        {
            // With no rules or no callback the value is accepted without running any rule, so
            // ClientValidate must be set for validation to happen.
            if (validationList == null || _clientValidate == null) return true;

            bool isValid = true;
            string message = string.Empty;
            foreach (ValidationAttribute vattr in validationList)
            {
                try
                {
                    // Name labels the error message when Title is null.
                    vattr.Validate(value, Title ?? Name);
                    isValid = isValid && true;
                }
                catch (ValidationException e)
                {
                    message = e.Message;
                    isValid = false;
                    // Only the first failing rule's message reaches the callback; later rules are
                    // not checked.
                    break; // break only if there is a problem with the value
                }
            }

            // Called once per check, with an empty message when every rule passes.
            _clientValidate(isValid, message);

            return isValid;
        }

        private ClientValidateDelegate _clientValidate = null;
        public ClientValidateDelegate ClientValidate
        {
            get { return _clientValidate; }
            set { _clientValidate = value; }
        }
        #endregion
    }
}
