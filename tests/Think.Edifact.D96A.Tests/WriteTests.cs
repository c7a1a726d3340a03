namespace Think.Edifact.D96A.Tests;

public class WriteTests
{
    [Fact]
    public void CompleteDocumentWritesIftmin()
    {
        var text = Sample.Document().CreateRawDocument().ToString();

        Assert.Equal(Sample.Text.ReplaceLineEndings("\n"), Sample.Normalise(text));
    }
}
