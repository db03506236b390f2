/*
 * Checks how UpdateFileInfo splits one separated line into its fourteen fields, and which defaults
 * it falls back to when field text does not parse.
 */
using Pub;
using Xunit;

public class UpdateFileInfoTests
{
    [Fact]
    public void ParsesWholeEntry()
    {
        // Field order: name, version, size, reg, restart, copy type, GUID, save path, zip,
        // main.child version, zip name, rollback, stop services, start services; the trailing
        // newline does not end up in StartServices.
        UpdateFileInfo info = new UpdateFileInfo("Main.exe||1.0.2||2048||True||False||2||A1B2||bin||True||2.3||Main.zip||True||SvcA||SvcB\n", "||");

        Assert.Equal("Main.exe", info.FileName);
        Assert.Equal("1.0.2", info.FileVar);
        Assert.Equal(2048, info.FileSize);
        Assert.True(info.NeedReg);
        Assert.False(info.NeedReStart);
        Assert.Equal(2, info.CopyType);
        Assert.Equal("A1B2", info.GUID);
        Assert.Equal("bin", info.SavePath);
        Assert.True(info.IsZipFile);
        Assert.True(info.IfUpdateMainVer);
        Assert.Equal(2, info.NewMainVer);
        Assert.Equal(3, info.NewChildVer);
        Assert.Equal("Main.zip", info.ZipFileName);
        Assert.True(info.IfRollBack);
        Assert.Equal("SvcA", info.StopServices);
        Assert.Equal("SvcB", info.StartServices);
        Assert.Equal(emUpdateState.未开始, info.UpdateState);
        Assert.Equal(string.Empty, info.Memo);
    }

    [Fact]
    public void EmptyVersionAndBadTextGiveDefaults()
    {
        // The tenth field is empty, and text such as "big", "yes" or "copy" gives 0 or false
        // rather than throwing.
        UpdateFileInfo info = new UpdateFileInfo("a.dll|1|big|yes|no|copy|g|p|zip||z|back|s|t", "|");

        Assert.False(info.IfUpdateMainVer);
        Assert.Equal(0, info.NewMainVer);
        Assert.Equal(0, info.NewChildVer);
        Assert.Equal(0, info.FileSize);
        Assert.False(info.NeedReg);
        Assert.False(info.NeedReStart);
        Assert.Equal(0, info.CopyType);
        Assert.False(info.IsZipFile);
        Assert.False(info.IfRollBack);
    }
}
