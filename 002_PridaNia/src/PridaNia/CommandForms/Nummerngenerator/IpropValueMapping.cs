/*
 * Pairs a Windows Forms control with a property name, value and type, all as plain read/write
 * properties with no validation or linkage between them.
 */
using MLOG;
using System;
using System.Web;
using System.Windows.Forms;

namespace PridaNia.CommandForms.Nummerngenerator
{
    public class IpropValueMapping
    {
        private Control associatedControl;
        private string propertyName;
        /// <summary>
        /// Starts as an empty string, so reading PropertyValue before any assignment gives ""
        /// rather than null.
        /// </summary>
        private dynamic propertyValue = string.Empty;
        private Type propertyType;
        /// <summary>
        /// Verknüpftes UI-Element
        /// </summary>
        public Control AssociatedControl
        {
            get { return associatedControl; }
            set { associatedControl = value; }
        }

        /// <summary>
        /// Name der I-Prop im Document
        /// </summary>
        public string PropertyName
        {
            get { return propertyName; }
            set { propertyName = value; }
        }

        /// <summary>
        /// aktueller Wert der I-Prop
        /// </summary>
        public dynamic PropertyValue
        {
            get { return propertyValue; }
            set { propertyValue = value; }
        }

        /// <summary>
        /// Stored separately; nothing here derives it from PropertyValue or checks it against the
        /// value's runtime type.
        /// </summary>
        public Type PropertyType
        {
            get { return propertyType; }
            set { propertyType = value; }
        }
    }
}
