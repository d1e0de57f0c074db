using System;

namespace Calmerio.UI
{
    /// <summary>
    /// Base description of one member for form building; name and type are set only by derived
    /// classes.
    /// </summary>
    public abstract class Metadata
    {
        // property name
        protected string _name = string.Empty;
        // title to be presented in the user interface
        protected string _title = string.Empty;
        // type of hte property
        protected Type _type = null;
        // description to be presented in the view
        protected string _description = string.Empty;
        /// <summary>
        /// Starts null, unlike the other text fields, which start empty.
        /// </summary>
        protected string _prompt;

        public string Name
        {
            get { return _name; }
        }

        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        public Type MetaType
        {
            get { return _type; }
        }
        
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public string Prompt
        {
            get { return _prompt; }
            set { _prompt = value; }
        }

        protected Metadata() { }
    }
}
