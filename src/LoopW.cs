/// <summary>
/// The static constructor calls ap.Globals.ov before the empty Main runs.
/// </summary>
public sealed class LoopW
{
  static LoopW() {
    ap.Globals.ov();
  }

  static void Main() {
  }
}
