/*
 * Holds three localizable texts for a class (name, description and prompt), each in its own
 * LocalizableString. Setting ResourceType copies the same type into all three, and the Get methods
 * then read through GetLocalizableValue. The plain properties read and write the stored Value
 * directly.
 */
using System;

namespace Calmerio.Attributes
{
    /// <summary>
    /// 设计属性
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ClassDisplayAttribute : Attribute
    {
        LocalizableString _name = new LocalizableString("Name");
        LocalizableString _description = new LocalizableString("Description");
        LocalizableString _prompt = new LocalizableString("Prompt");

        /// <summary>
        /// Unlike Name, which returns the stored text as set, this goes through the
        /// LocalizableString lookup that uses the ResourceType set on the attribute.
        /// </summary>
        public string GetName() { return _name.GetLocalizableValue(); }

        public string GetDescription() { return _description.GetLocalizableValue(); }

        public string GetPrompt() { return _prompt.GetLocalizableValue(); }

        public string Name
        {
            get { return _name.Value; }
            set
            {
                if (_name.Value != value)
                {
                    _name.Value = value;
                }
            }
        }

        public string Description
        {
            get { return _description.Value; }
            set
            {
                if (_description.Value != value)
                {
                    _description.Value = value;
                }
            }
        }

        public string Prompt
        {
            get { return _prompt.Value; }
            set
            {
                if (_prompt.Value != value)
                {
                    _prompt.Value = value;
                }
            }
        }

        private System.Type _resourceType;

        /// <summary>
        /// The setter must push the type into every LocalizableString field. A new text field left
        /// out here would keep its old resource type. Assigning the current type again changes
        /// nothing.
        /// </summary>
        public System.Type ResourceType
        {
            get { return _resourceType; }
            set 
            {
                if (_resourceType != value)
                {
                    _resourceType = value;
                    _name.ResourceType = value;
                    _description.ResourceType = value;
                    _prompt.ResourceType = value;
                }
            }
        }


    }
}
