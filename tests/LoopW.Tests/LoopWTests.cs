/*
 * Tests the built LoopW program from outside by starting it as a child process through dotnet and
 * comparing its exit code and standard output with expected text. Check writes a program to
 * prog.lw in a new temporary folder and passes it to Run, which starts the process and returns the
 * exit code with the output. Root climbs from the test output folder to the repository so tests
 * can use examples/count.lw. Each test starts its own process, so no state carries from one test
 * to the next.
 */
namespace LoopW.Tests;

using System.Diagnostics;
using Xunit;

/// <summary>
/// Runs the built program as a user does, as a process of its own: LoopW does all its work in its
/// static constructor, once per process.
/// </summary>
static class LoopW
{
    /// <summary>
    /// The program's dll is looked for beside the test assembly.
    /// </summary>
    static readonly string Dll = Path.Combine(AppContext.BaseDirectory, "LoopW.dll");

    /// <summary>Writes the program to prog.lw in a fresh folder and runs LoopW there.</summary>
    internal static (int Code, string Output) Check(string program, params string[] flags)
    {
        // A new folder per call keeps runs apart, and the file is named by the relative "prog.lw",
        // so every reported position begins "prog.lw:".
        string folder = Directory.CreateTempSubdirectory("loopw").FullName;
        File.WriteAllText(Path.Combine(folder, "prog.lw"), program);
        // Flags come before the file name, so Check(p, "-v") runs "dotnet LoopW.dll -v prog.lw".
        return Run(folder, [.. flags, "prog.lw"]);
    }

    internal static (int Code, string Output) Run(string folder, params string[] args)
    {
        // Only standard output is redirected, so standard error never reaches the asserts.
        var start = new ProcessStartInfo("dotnet") { WorkingDirectory = folder, RedirectStandardOutput = true };
        start.ArgumentList.Add(Dll);
        // ArgumentList passes each argument as one item, so names and flags need no quoting.
        foreach (string arg in args) start.ArgumentList.Add(arg);
        using Process process = Process.Start(start);
        // Reading all output before waiting keeps the child from stalling on a full pipe.
        string output = process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        // Line endings become "\n" so expected strings match on every platform.
        return (process.ExitCode, output.Replace("\r\n", "\n"));
    }

    /// <summary>The root of the repository, where the README's example lies.</summary>
    internal static string Root()
    {
        // Climbs one folder per step until one holds LoopW.csproj; if no ancestor does,
        // GetDirectoryName yields null and Path.Combine throws.
        string folder = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(folder, "LoopW.csproj"))) folder = Path.GetDirectoryName(folder);
        return folder;
    }
}

public class LoopWTests
{
    /// <summary>
    /// Declares x at nat(0), increments it once, and closes with three nat(1) annotations; several
    /// tests edit it with Replace.
    /// </summary>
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
        // Running from the root makes the relative path reappear unchanged in the success line.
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
        // A failed check never prints the success line.
        Assert.DoesNotContain("checked", output);
    }

    [Fact]
    public void UprintPrintsTheProgramInAFormThatReadsBack()
    {
        // The input sits on one line without spaces; the printout puts each statement on its own
        // line.
        var (code, output) = LoopW.Check("var x:nat(0):=0:nat(0):nat(0); inc(x:nat(0)); |>[x:nat(1)] |>[x:nat(1)] |>[x:nat(1)]", "-uprint");
        Assert.Equal((0, "var x : nat(0) := 0 : nat(0) : nat(0);\ninc(x : nat(0));\n |> [x:nat(1)]\n |> [x:nat(1)]\n |> [x:nat(1)]\nprog.lw: checked\n"), (code, output));
        // Cutting at the file name leaves only the printed program.
        string printed = output.Substring(0, output.IndexOf("prog.lw"));
        // Reading the printout back must print it unchanged and check again.
        Assert.Equal((0, printed + "prog.lw: checked\n"), LoopW.Check(printed, "-uprint"));
    }

    [Fact]
    public void FprintPrintsTheTranslation()
    {
        var (code, output) = LoopW.Run(LoopW.Root(), "-fprint", "examples/count.lw");
        // The raw literal drops the indentation up to the closing quotes, and the blank line
        // before them supplies the final "\n".
        Assert.Equal((0, """
            fun f1 (* {i} *) (i (* : nat(i) *)) (x (* : nat(i) *)) =
              let
                val (x (* : nat(s(i)) *)) = (succ(x))
              in
                (x)
              end

            val main =
              let
                val (x (* : nat(0) *)) = (0)
                val (x (* : nat(3) *)) = iter (3, (x), f1)
              in
                (x)
              end
            examples/count.lw: checked

            """), (code, output));
    }

    [Fact]
    public void VerboseNamesEachPhase()
    {
        // The phases run in this order: parse, proof check, translate, type check the translation.
        var (code, output) = LoopW.Check(Count, "-v");
        Assert.Equal((0, "parsing prog.lw\nchecking the proofs\ntranslating\ntype checking the translation\nprog.lw: checked\n"), (code, output));
    }

    [Fact]
    public void AMissingFileOrNoneEndsWithAMessage()
    {
        var (code, output) = LoopW.Run(".", "missing.lw");
        Assert.Equal(1, code);
        // Only the prefix is compared; the rest of the message is not fixed.
        Assert.StartsWith("cannot open missing.lw: ", output);
        // Running with no arguments prints the usage and exits with 1.
        Assert.Equal((1, "usage: LoopW [-version] [-v] [-uprint] [-fprint] FILE\n"), LoopW.Run("."));
    }

    [Fact]
    public void AStrayCharacterIsReportedAndTheProgramStillChecked()
    {
        // The stray # is skipped, so checking goes on and fails at the nat(2) annotations, which
        // one increment does not reach.
        var (code, output) = LoopW.Check(Count.Replace("inc(x", "inc(# x").Replace("|> [x:nat(1)]\n|> [x:nat(1)]\n|> [x:nat(1)]", "|> [x:nat(2)]\n|> [x:nat(2)]\n|> [x:nat(2)]"));
        Assert.Equal(1, code);
        Assert.StartsWith("prog.lw:2.5-2.6: lexer failure: illegal character #\nprog.lw:3.1-3.1: \nGamma: []\nOmega: [x:nat(1)]\n", output);
        Assert.Contains("ProofChecker.checkSequence: T.EMPTY\n", output);
    }

    [Fact]
    public void AMissingSemicolonIsInsertedAndTheParseGoesOn()
    {
        // The missing semicolon is inserted where the next token starts (3.1), and all phases
        // still run, yet the exit code is 1.
        var (code, output) = LoopW.Check(Count.Replace("inc(x : nat(0));", "inc(x : nat(0))"), "-v");
        Assert.Equal((1, "parsing prog.lw\nprog.lw:3.1-3.1: syntax error: inserting  SEMI\nchecking the proofs\ntranslating\ntype checking the translation\n"), (code, output));
        // The extra ] is deleted and reported; without -v that report is the whole output.
        Assert.Equal((1, "prog.lw:2.17-2.18: syntax error: deleting  RBRACK\n"), LoopW.Check(Count.Replace("inc(x : nat(0));", "inc(x : nat(0)) ];")));
    }

    [Fact]
    public void ASyntaxErrorNoRepairMendsStopsTheRun()
    {
        // The second var, at column 5, cannot be repaired, so no phase after parsing is named.
        var (code, output) = LoopW.Check("var var var", "-v");
        Assert.Equal((1, "parsing prog.lw\nprog.lw:1.5-1.5: syntax error found at VAR\nLrParser.ParseError: Exception of type 'ao.LrParser.ParseError' was thrown.\n"), (code, output));
    }

    [Fact]
    public void CommentsNestAndNamesAndNumeralsReadWhole()
    {
        // The nested comment is skipped whole, x_1' reads as one name and 12 as one numeral.
        var (code, output) = LoopW.Check("(* a (* nested *) comment *)\nvar x_1' : nat(12) := 12 : nat(12) : nat(12); (* 13 *)\n|> [x_1':nat(12)]\n|> [x_1':nat(12)]\n");
        Assert.Equal((0, "prog.lw: checked\n"), (code, output));
    }

    [Fact]
    public void ARewritingByAnInlineLemmaChecks()
    {
        // In C#, "\\" gives one backslash; the lemma in braces proves 0 = 0 + 0, which lets nat(0)
        // be annotated nat(0 + 0).
        var (code, output) = LoopW.Check("var x : nat(0) := 0 : nat(0) : nat(0);\nx : nat(0 + 0) := x : nat(0) {\\ k . nat(k) nat(0) |- (0 = 0 + 0)} : nat(0 + 0);\n|> [x:nat(0 + 0)]\n|> [x:nat(0 + 0)]\n|> [x:nat(0 + 0)]\n");
        Assert.Equal((0, "prog.lw: checked\n"), (code, output));
    }

    [Fact]
    public void LabelsJumpsProceduresAndCallsCheckAndTranslate()
    {
        const string label = "var x : nat(0) := 0 : nat(0) : nat(0);\nl : {a}~nat(a) :{\n  jump(l : {a}~nat(a) : {a}~nat(a) [0/a], x : nat(0) : nat(0))[x:nat(0)];\n  [0/a] |> {a}[x:nat(a)]\n  |> {a}[x:nat(a)]\n} {a}[x:nat(a)];\n[a/a] |> {a}[x:nat(a)]\n|> {a}[x:nat(a)]\n|> {a}[x:nat(a)]\n";
        Assert.Equal((0, "prog.lw: checked\n"), LoopW.Check(label));
        // T is the procedure type, repeated in the declaration, each annotation and the call.
        const string T = "proc({a} in nat(a); out nat(a))";
        const string call = "var y : nat(0) := 0 : nat(0) : nat(0);\nvar p : " + T + " := proc({a} in n:nat(a); out y:nat(a)) {\n  y : nat(a) := n : nat(a);\n  |> [y:nat(a)]\n  |> [y:nat(a)]\n} : " + T + " : " + T + ";\ncall p : " + T + " [5/a] (5 : nat(5) : nat(5) : nat(5); y:nat(5)) end;\n|> [y:nat(5)]\n|> [y:nat(5)]\n|> [y:nat(5)]\n|> [y:nat(5)]\n";
        Assert.Equal((0, "prog.lw: checked\n"), LoopW.Check(call));
        // The translation's procedure generalizes over a, which the right side of e's equation
        // holds free: its type check fails, and so does the run.
        string capture = call.Replace("var y", "var e : (0 = a) := |- (0 = a) : (0 = a);\nvar y").Replace("[y:nat(5)]", "[e:(0 = a), y:nat(5)]") + "|> [e:(0 = a), y:nat(5)]\n";
        var (code, output) = LoopW.Check(capture);
        Assert.Equal(1, code);
        // Only the prefix is compared, since the error comes from the translation's type checker.
        Assert.StartsWith("FunTypeChecker.TypeError", output);
    }

    [Fact]
    public void ALoopCounterFreeInAConstantsTypeFailsTheLoop()
    {
        string program = File.ReadAllText(Path.Combine(LoopW.Root(), "examples/count.lw"));
        // The prepended constant has i free in its type and shifts the example down one line; one
        // more annotation line is appended.
        var (code, output) = LoopW.Check("cst c : nat(i) = |- nat(i) : nat(i);\n" + program + "|> [x:nat(3)]\n");
        Assert.Equal(1, code);
        Assert.StartsWith("prog.lw:4.1-8.13: \nGamma: [c:nat(i)]\nOmega: [x:nat(0)]\nj: {}\nOmega': [x:nat(3)]\n\nProofChecker.checkSequence: T.FOR\n", output);
    }
}
