/*
 * Checks that ExportInformation returns supplied settings unchanged and, when none were supplied,
 * creates one instance on first read and keeps returning it.
 */
using Sage.AOF;
using Sage.Windows.Forms.EntityActions;
using Xunit;

public class ExportEventArgsTests
{
    [Fact]
    public void ExportInformationIsCreatedOnceWhenNoneWasGiven()
    {
        ExportEventArgs args = new ExportEventArgs();

        ExportSettings first = args.ExportInformation;

        Assert.NotNull(first);
        Assert.Same(first, args.ExportInformation);
    }

    [Fact]
    public void ExportInformationReturnsTheSuppliedSettings()
    {
        ExportSettings settings = new ExportSettings();

        Assert.Same(settings, new ExportEventArgs(settings).ExportInformation);
    }
}
