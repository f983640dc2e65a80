namespace LoopW.Tests;

using System.Diagnostics;
using Xunit;

/// <summary>
/// Runs the built program as a user does, as a process of its own: LoopW does all its work in its
/// static constructor, once per process.
/// </summary>
static class LoopW
{
    static readonly string Dll = Path.Combine(AppContext.BaseDirectory, "LoopW.dll");

    /// <summary>Writes the program to prog.lw in a fresh folder and runs LoopW there.</summary>
    internal static (int Code, string Output) Check(string program, params string[] flags)
    {
        string folder = Directory.CreateTempSubdirectory("loopw").FullName;
        File.WriteAllText(Path.Combine(folder, "prog.lw"), program);
        return Run(folder, [.. flags, "prog.lw"]);
    }

    internal static (int Code, string Output) Run(string folder, params string[] args)
    {
        var start = new ProcessStartInfo("dotnet") { WorkingDirectory = folder, RedirectStandardOutput = true };
        start.ArgumentList.Add(Dll);
        foreach (string arg in args) start.ArgumentList.Add(arg);
        using Process process = Process.Start(start);
        string output = process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        return (process.ExitCode, output.Replace("\r\n", "\n"));
    }

    /// <summary>The root of the repository, where the README's example lies.</summary>
    internal static string Root()
    {
        string folder = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(folder, "LoopW.csproj"))) folder = Path.GetDirectoryName(folder);
        return folder;
    }
}

public class LoopWTests
{
    const string Count = "var x : nat(0) := 0 : nat(0) : nat(0);\ninc(x : nat(0));\n|> [x:nat(1)]\n|> [x:nat(1)]\n|> [x:nat(1)]\n";

    [Fact]
    public void VersionPrintsTheVersion()
    {
        var (code, output) = LoopW.Run(".", "-version");
        Assert.Equal((0, "LoopW 1.0.0\n"), (code, output));
    }

    [Fact]
    public void TheExampleIsChecked()
    {
        var (code, output) = LoopW.Run(LoopW.Root(), "examples/count.lw");
        Assert.Equal((0, "examples/count.lw: checked\n"), (code, output));
    }

    [Fact]
    public void AWrongAnnotationIsReportedWhereItIs()
    {
        var (code, output) = LoopW.Check("var x : nat(0) := 0 : nat(0) : nat(0);\nx : nat(2) := 1 : nat(2) : nat(2);\n|> [x:nat(2)]\n|> [x:nat(2)]\n|> [x:nat(2)]\n");
        Assert.Equal(1, code);
        Assert.StartsWith("prog.lw:2.15-2.16: \n\nGamma: []\nOmega: [x:nat(0)]\nExpr type: nat(2)\n\n1 : nat(2) : nat(2)\n\nProofChecker.checkValue: T.NUM\n"
            + "prog.lw:2.1-2.34: \nGamma: []\nOmega: [x:nat(0)]\nj: {}\nOmega': [x:nat(2)]\n\nProofChecker.checkSequence: T.ASSIGN\n", output);
        Assert.DoesNotContain("checked", output);
    }

    [Fact]
    public void UprintPrintsTheProgramInAFormThatReadsBack()
    {
        var (code, output) = LoopW.Check("var x:nat(0):=0:nat(0):nat(0); inc(x:nat(0)); |>[x:nat(1)] |>[x:nat(1)] |>[x:nat(1)]", "-uprint");
        Assert.Equal((0, "var x : nat(0) := 0 : nat(0) : nat(0);\ninc(x : nat(0));\n |> [x:nat(1)]\n |> [x:nat(1)]\n |> [x:nat(1)]\nprog.lw: checked\n"), (code, output));
        string printed = output.Substring(0, output.IndexOf("prog.lw"));
        Assert.Equal((0, printed + "prog.lw: checked\n"), LoopW.Check(printed, "-uprint"));
    }

    [Fact]
    public void VerboseNamesEachPhase()
    {
        var (code, output) = LoopW.Check(Count, "-v");
        Assert.Equal((0, "parsing prog.lw\nchecking the proofs\ntranslating\ntype checking the translation\nprog.lw: checked\n"), (code, output));
    }

    [Fact]
    public void AMissingFileOrNoneEndsWithAMessage()
    {
        var (code, output) = LoopW.Run(".", "missing.lw");
        Assert.Equal(1, code);
        Assert.StartsWith("cannot open missing.lw: ", output);
        Assert.Equal((1, "usage: LoopW [-version] [-v] [-uprint] [-fprint] FILE\n"), LoopW.Run("."));
    }

    [Fact]
    public void AStrayCharacterIsReportedAndTheProgramStillChecked()
    {
        var (code, output) = LoopW.Check(Count.Replace("inc(x", "inc(# x").Replace("|> [x:nat(1)]\n|> [x:nat(1)]\n|> [x:nat(1)]", "|> [x:nat(2)]\n|> [x:nat(2)]\n|> [x:nat(2)]"));
        Assert.Equal(1, code);
        Assert.StartsWith("prog.lw:2.5-2.6: lexer failure: illegal character #\nprog.lw:3.1-3.1: \nGamma: []\nOmega: [x:nat(1)]\n", output);
        Assert.Contains("ProofChecker.checkSequence: T.EMPTY\n", output);
    }

    [Fact]
    public void AMissingSemicolonIsInsertedAndTheParseGoesOn()
    {
        var (code, output) = LoopW.Check(Count.Replace("inc(x : nat(0));", "inc(x : nat(0))"), "-v");
        Assert.Equal((1, "parsing prog.lw\nprog.lw:3.1-3.1: syntax error: inserting  SEMI\nchecking the proofs\ntranslating\ntype checking the translation\n"), (code, output));
    }

    [Fact]
    public void ARewritingByAnInlineLemmaChecks()
    {
        var (code, output) = LoopW.Check("var x : nat(0) := 0 : nat(0) : nat(0);\nx : nat(0 + 0) := x : nat(0) {\\ k . nat(k) nat(0) |- (0 = 0 + 0)} : nat(0 + 0);\n|> [x:nat(0 + 0)]\n|> [x:nat(0 + 0)]\n|> [x:nat(0 + 0)]\n");
        Assert.Equal((0, "prog.lw: checked\n"), (code, output));
    }
}
