namespace PridaNia.CommandForms.iPropManager
{
    /// <summary>
    /// Kind of a PropertyItem's value (Classes.cs), set from the runtime type of the value.
    /// </summary>
    public enum IPropertyValueTypeEnum
    {
        TypeBool,
        TypeInt,
        TypeDouble,
        TypeDecimal,
        TypeDateTime,
        TypeString,
        TypeUnbekannt
    }
}
