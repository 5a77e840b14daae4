/*
 * Checks both pre-build steps against the stub editor: the Emscripten step must print the path
 * from EMSDK_PYTHON, and the main step must delete IconDemo objects and drop the IconDemo scene.
 */
#:package xunit.v3@3.2.2
#:project .
using UnityEditor;
using Xunit;

public class PreBuildTests
{
    [Fact]
    public void LogsTheEmscriptenPython()
    {
        Environment.SetEnvironmentVariable("EMSDK_PYTHON", "/usr/bin/python3");
        var console = new StringWriter();
        Console.SetOut(console);
        new Emscripten.PreBuildProcessing().OnPreprocessBuild(new());
        Assert.Equal("Used Python path: /usr/bin/python3", console.ToString().TrimEnd());
    }

    [Fact]
    public void StripsTheIconDemo()
    {
        string menu = Path.GetTempFileName(), demo = menu + "IconDemo";
        // Two IconDemo lines check that repeated objects are all removed.
        File.WriteAllLines(menu, ["IconDemo", "Canvas", "IconDemo"]);
        File.WriteAllText(demo, "");
        EditorBuildSettings.scenes = [new(menu), new(demo)];
        new PreBuildProcessing().OnPreprocessBuild(new());
        Assert.Equal(["Canvas"], File.ReadAllLines(menu));
        Assert.Equal(menu, Assert.Single(EditorBuildSettings.scenes).path);
    }
}
