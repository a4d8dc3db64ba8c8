/*
 * Tests run Main against captured console output and check that Setup lets Assembly.Load find an
 * assembly copied only into the ManagedDeps folder.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

public class Tests
{
    [Fact]
    public void MainPrintsOverrideElseResourceText()
    {
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        Module1.Main(new[] { "Greeting", "Farewell", "Thanks" });
        // Stripping carriage returns lets the expected newline-only text match WriteLine output on
        // any platform.
        Assert.Equal("Hi there\nGoodbye\nThank you\n", output.ToString().Replace("\r", ""));
    }

    [Fact]
    public void SetupLoadsAssemblyFromManagedDepsFolder()
    {
        string program = typeof(Module1).Assembly.Location;
        string deps = Path.Combine(Path.GetDirectoryName(program), "ManagedDeps");
        Directory.CreateDirectory(deps);
        // Overwriting lets the test pass on reruns.
        File.Copy(program, Path.Combine(deps, "OnlyInDeps.dll"), true);
        NordaRa.ManagedDeps.Setup();
        Assert.NotNull(Assembly.Load("OnlyInDeps"));
    }
}
