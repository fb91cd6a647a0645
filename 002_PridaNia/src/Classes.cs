/// <summary>
/// Holds plain data for grouped properties. PropertyGroup bundles a label, a list of PropertyItem
/// entries and display size and visibility flags. PropertyItem stores one value with its name,
/// unit, description and category, and sets its ValueType from the runtime type of each value
/// assigned. Expression reads ValueType when given null, so Value or ValueType should be set before
/// a null Expression is assigned.
/// </summary>
internal class PropertyGroup
{
    // Fields
    private string _label;
    private System.Collections.Generic.List<PropertyItem> _items;
    private bool _isVisible;
    private int _width;
    private int _height;
    private bool _isReadOnly;
    private bool _isHidden;

    // Properties
    public string Label { get { return _label; } set { _label = value; } }
    /// <summary>
    /// The field starts as null, and the setter stores the given list reference, so the group and
    /// the caller share the same list.
    /// </summary>
    public System.Collections.Generic.List<PropertyItem> Items { get { return _items; } set { _items = value; } }
    public bool IsVisible { get { return _isVisible; } set { _isVisible = value; } }
    public int Width { get { return _width; } set { _width = value; } }
    public int Height { get { return _height; } set { _height = value; } }
    public bool IsReadOnly { get { return _isReadOnly; } set { _isReadOnly = value; } }
    public bool IsHidden { get { return _isHidden; } set { _isHidden = value; } }
}

internal class PropertyItem
{
    // Fields
    private object _value;
    private string _expression;
    private string _name;
    private string _unit;
    private string _description;
    private string _category;
    private PridaNia.CommandForms.iPropManager.IPropertyValueTypeEnum _valueType;
    private bool _isRequired;
    private bool _isLocked;

    // Properties
    public string Name { get { return _name; } set { _name = value; } }
    public string Unit { get { return _unit; } set { _unit = value; } }
    public string Description { get { return _description; } set { _description = value; } }
    public string Category { get { return _category; } set { _category = value; } }

    /// <summary>
    /// A non-null expression is stored unchanged; only null is replaced by a default chosen from
    /// the current ValueType.
    /// </summary>
    public string Expression
    {
        get { return _expression; }
        set
        {
            _expression = value;
            if (_expression == null)
            {
                // Double and decimal get a string-table text, while date and string get an empty
                // string. Bool, int and the unknown type fall to the default branch and throw,
                // with the field already holding null at that point.
                switch (ValueType)
                {
                    case PridaNia.CommandForms.iPropManager.IPropertyValueTypeEnum.TypeDouble:
                    case PridaNia.CommandForms.iPropManager.IPropertyValueTypeEnum.TypeDecimal:
                        _expression = StringTable.hvk(98738);
                        break;
                    case PridaNia.CommandForms.iPropManager.IPropertyValueTypeEnum.TypeDateTime:
                    case PridaNia.CommandForms.iPropManager.IPropertyValueTypeEnum.TypeString:
                        _expression = "";
                        break;
                    default:
                        throw new System.Exception(StringTable.hvk(99014));
                }
            }
        }
    }

    public object Value
    {
        get { return _value; }
        set
        {
            _value = value;
            // The type is matched on the boxed runtime type. For example, 3.5 gives TypeDouble,
            // but 3.5f, a long or null all match no branch and give TypeUnbekannt.
            if (_value is bool)
                ValueType = PridaNia.CommandForms.iPropManager.IPropertyValueTypeEnum.TypeBool;
            else if (_value is int)
                ValueType = PridaNia.CommandForms.iPropManager.IPropertyValueTypeEnum.TypeInt;
            else if (_value is double)
                ValueType = PridaNia.CommandForms.iPropManager.IPropertyValueTypeEnum.TypeDouble;
            else if (_value is decimal)
                ValueType = PridaNia.CommandForms.iPropManager.IPropertyValueTypeEnum.TypeDecimal;
            else if (_value is System.DateTime)
                ValueType = PridaNia.CommandForms.iPropManager.IPropertyValueTypeEnum.TypeDateTime;
            else if (_value is string)
                ValueType = PridaNia.CommandForms.iPropManager.IPropertyValueTypeEnum.TypeString;
            else
                ValueType = PridaNia.CommandForms.iPropManager.IPropertyValueTypeEnum.TypeUnbekannt;
        }
    }

    /// <summary>
    /// This setter is public, so it can be set apart from Value; the next Value assignment
    /// overwrites it.
    /// </summary>
    public PridaNia.CommandForms.iPropManager.IPropertyValueTypeEnum ValueType { get { return _valueType; } set { _valueType = value; } }
    public bool IsRequired { get { return _isRequired; } set { _isRequired = value; } }
    public bool IsLocked { get { return _isLocked; } set { _isLocked = value; } }
}
