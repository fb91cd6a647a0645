/// <summary>
/// Holds two public strings and a flag, which default to null and false.
/// </summary>
internal class TextOptions
{
    public string FirstText;

    public string SecondText;

    public bool Enabled;

    public TextOptions()
    {
    }
}
