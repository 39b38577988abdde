/*
 * Supplies the object that a property grid edits. GridClass exposes string, short and bool
 * properties tagged with category, description and display-name attributes, and TL supplies the
 * fixed dropdown list for TT. SetReadOnlyProperty changes at run time whether a named property is
 * read-only by editing its ReadOnlyAttribute through reflection on non-public framework members.
 * The descriptor is fetched for the type, not the instance, so the change applies wherever that
 * type's properties are described.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Reflection;
using System.Linq;

namespace PropertyGrid_Project
{
    public class GridClass : StringConverter
    {
        public void SetReadOnlyProperty(string propertyName, bool readOnly)
        {
            // The lookup uses the property name, not the display name; an unknown name makes the
            // call return without doing anything.
            PropertyDescriptor descriptor = TypeDescriptor.GetProperties(this.GetType())[propertyName];

            if (descriptor == null)
                return;

            ReadOnlyAttribute attribute = (ReadOnlyAttribute)descriptor.Attributes[typeof(ReadOnlyAttribute)];

            // A property without a ReadOnly attribute gets the shared ReadOnlyAttribute.Default
            // instance from the collection. Editing that instance would change every property that
            // relies on the default, so a new attribute is appended to the descriptor's private
            // attribute array instead.
            if (ReferenceEquals(attribute, ReadOnlyAttribute.Default))
            {
                attribute = new ReadOnlyAttribute(readOnly);
                typeof(MemberDescriptor).GetProperty("AttributeArray", BindingFlags.Instance | BindingFlags.NonPublic)
                    .SetValue(descriptor, descriptor.Attributes.Cast<System.Attribute>().Append(attribute).ToArray(), null);
            }

            // The private field that holds the attribute's value is named differently depending on
            // the runtime, so both names are tried before readOnly is written into it.
            FieldInfo fieldReadOnly = attribute.GetType().GetField("isReadOnly", BindingFlags.Instance | BindingFlags.NonPublic)
                ?? attribute.GetType().GetField("<IsReadOnly>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic);
            fieldReadOnly.SetValue(attribute, readOnly);
        }

        private string mTM;
        private short mS;
        private short mSpacing;
        private short mStation;
        private string mTT;
        private bool msq_oh_left;
        private short mOhr;

        /// <summary>
        /// Because TM declares ReadOnly(false), SetReadOnlyProperty("TM", ...) finds this attribute
        /// instance and edits its field directly, skipping the append step.
        /// </summary>
        [Category("General")]
        [Description("Enter TM")]
        [ReadOnly(false)]
        [DisplayName("TM")]
        public string TM
        {
            get { return mTM; }
            set { mTM = value; }
        }

        [Category("General")]
        [Description("Enter S")]
        public short S
        {
            get { return mS; }
            set { mS = value; }
        }

        /// <summary>
        /// TL turns the TT cell into a dropdown of its four strings.
        /// </summary>
        [TypeConverter(typeof(TL))]
        [Category("General")]
        [Description("Select TT")]
        [DisplayName("TT")]
        public string TT
        {
            get { return mTT; }
            set { mTT = value; }
        }

        [Category("General")]
        [Description("Enter Spacing")]
        public short Spacing
        {
            get { return mSpacing; }
            set { mSpacing = value; }
        }

        [Category("General")]
        [Description("Enter Station")]
        [Browsable(true)]
        public short Station
        {
            get { return mStation; }
            set { mStation = value; }
        }

        [Category("Parameters")]
        [Description("Enter Left H S O")]
        [DisplayName("S O left")]
        public bool Sq_Oh_left
        {
            get { return msq_oh_left; }
            set { msq_oh_left = value; }
        }

        [Category("Parameters")]
        [Description("Enter Right H O")]
        [DisplayName("O r")]
        public short Ohr
        {
            get { return mOhr; }
            set { mOhr = value; }
        }
    }

    /// <summary>
    /// The standard values are marked exclusive, so the grid offers only the list and does not
    /// accept free text for TT.
    /// </summary>
    public class TL : StringConverter
    {
        private string[] TN;    
        private int _tabIndex;

        public TL()
        {
            TN = new string[] { "Standard", "T Standard", "T G", "Mono" };
            _tabIndex = 0;
        }

        public int TabIndex
        {
            get { return _tabIndex; }
            set { _tabIndex = value; }
        }

        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new TypeConverter.StandardValuesCollection(TN);
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }
    }
}
