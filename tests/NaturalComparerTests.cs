using System.Linq;
using PridaNia.CommandForms.Bibiotheksmanager;
using Xunit;

public class NaturalComparerTests
{
    [Fact]
    public void SortsDigitRunsByValueAndShorterNamesFirst()
    {
        var names = new[] { "Teil12", "Teil2", null, "Teil02", "A1b", "A1" };
        var sorted = names.OrderBy(n => n, new NaturalComparer()).ToArray();
        // Null sorts first, and digit runs compare by value, so Teil2 precedes Teil12.
        Assert.Equal(new[] { null, "A1", "A1b", "Teil02", "Teil2", "Teil12" }, sorted);
    }
}
