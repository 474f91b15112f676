/*
 * Tests ViParaParser.GetViPara by writing VI text to a temporary file and asserting which
 * name:value lines come back, in order.
 */
using System.IO;
using viParaAnalyser;
using Xunit;

public class ViParaParserTests
{
    static string[] Parse(string vi)
    {
        string path = Path.GetTempFileName();
        File.WriteAllText(path, vi);
        return new ViParaParser().GetViPara(path);
    }

    [Fact]
    public void ListsEachInput()
    {
        Assert.Equal(new[] { "Voltage:5", "Channel:2" }, Parse("Voltage:5\n\nChannel:2\n"));
    }

    [Fact]
    public void DropsBlankAndHeaderLines()
    {
        // The input holds only blank lines and the InputName:InputValue header, so an empty result
        // is expected.
        Assert.Empty(Parse("\n\nInputName:InputValue\n"));
        Assert.Equal(new[] { "a:1", "b:2" }, Parse("a:1\nInputName:InputValue\nb:2"));
    }
}
