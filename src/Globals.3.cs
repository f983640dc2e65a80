/*
 * Renders a parsed program of a small imperative language as lists of text lines, and provides the
 * list helpers, fact printers and LR parse loop that the renderer and checker use. lt walks a
 * statement list and lr one statement, and each gives a Tuple2_m list of lines indented through
 * ll. They call lb for expressions, lc for call and jump arguments, and lu, lv and lx for name and
 * fact lists, so nested blocks recurse back into lt one level deeper. The same five leading
 * arguments are passed down unchanged: depth, two formatting flags, the annotation flag and the
 * proof-mode flag. The rest are small recursive list operations, an error report built by mj and
 * mk, and mm, which drives shift, reduce and repair over a two-list queue kept by mn.
 */
using System.Collections.Generic;

namespace ap
{
  internal partial class Globals {

    /// <summary>
    /// Renders a judgement: the expression, then " : type" when annotations are on outside proof
    /// mode. A variable, lemma or substitution takes one line; a value goes through pc, where a
    /// procedure spans several, and the type then follows its last line.
    /// </summary>
    internal static Tuple2_m lb(int vdke, bool vdkf, bool vdkg, bool vdkh, bool vdki, Tuple2_ab vdkj)
    {
      // isTrue is only ever compared with the proof-mode flag vdki.
      bool isTrue = true;
      Data exp = vdkj._1;
      Tuple2_m lines;
      string line;
      // Tag 4 wrappers are peeled however deeply they nest. The printed type still comes from
      // vdkj._2, so the judgement's outer type is shown, not one held inside a wrapper.
      while(exp.con == 4)
      { exp = ((Con2_g)exp)._1; }
      switch(exp.con)
      {
        case 1:
          {
            Con2_d value = (Con2_d)exp;
            // Only this case can yield several lines. The others build a one-line list, so the
            // annotation step below finds its last line at once.
            lines = pc(vdke, vdkf, vdkg, vdkh, vdki, new Tuple2_ab(value._1, value._2));
            break;
          }
        case 2:
          {
            // A lemma prints as "P, Q |- R".
            Con2_f lemma = (Con2_f)exp;
            Clos_cp toText = new Clos_cp(vdki, vdkg, vdkf);
            // Each hypothesis in lemma._1 is converted by a closure over the proof, second and
            // first flags, and the results are passed to kl with ", ".
            line = kl(", ", km(toText, lemma._1));
            line = line + " |- ";
            line = line + ik(vdkf, vdkg, vdki, lemma._2);
            lines = new Tuple2_m(line, null);
            break;
          }
        case 3:
          {
            // A substitution prints as "e : T {\ x . M e2 : E2; |- E}".
            Con5_a subst = (Con5_a)exp;
            // Both nested judgements print through lb itself with the same flags, so a nested one
            // carries its own " : type" under the same rule. A multi-line result goes through kl
            // with " | ", which keeps this substitution to one line.
            line = kl(" | ", lb(vdke, vdkf, vdkg, vdkh, vdki, subst._1));
            line = line + " {\\ ";
            line = line + hv.v(subst._3);
            line = line + " . ";
            line = line + ik(vdkf, vdkg, vdki, subst._2);
            line = line + " ";
            line = line + kl(" | ", lb(vdke, vdkf, vdkg, vdkh, vdki, subst._4));
            line = line + "; |- ";
            line = line + ik(vdkf, vdkg, vdki, subst._5);
            line = line + "}";
            lines = new Tuple2_m(line, null);
            break;
          }
        default:
          {
            Con2_a variable = (Con2_a)exp;
            lines = new Tuple2_m(hv.v(new Tuple2_h(variable._1, variable._2)), null);
            break;
          }
      }
      // Annotation needs vdkh true and vdki false. For example, a variable x with vdkh true and
      // vdki false becomes "x : " followed by ik's text for the type.
      if(!(vdkh) || vdki == isTrue)
      { return lines; }
      // The list is walked to its final cell and that cell's string is changed in place, so the
      // list produced by pc itself ends up carrying the type suffix.
      Tuple2_m last = lines;
      while(last._2 != null)
      { last = last._2; }
      last._1 = last._1 + " : " + ik(vdkf, vdkg, vdki, vdkj._2);
      return lines;
    }

    /// <summary>
    /// Renders the arguments of a jump or call, one string each, every one but the last ending in
    /// ", " since the callers join them with lw. An argument prints as its judgement, then
    /// " : goal" when annotations are on outside proof mode.
    /// </summary>
    internal static Tuple2_m lc(int vdkk, bool vdkl, bool vdkm, bool vdkn, bool vdko, Tuple2_z vdkp)
    {
      bool isTrue = true;
      // The empty tail ends the recursion, and a null result tells the caller that no separator is
      // needed.
      if(vdkp == null)
      { return null; }
      Tuple2_aa argument = vdkp._1;
      string text = kl(" | ", lb(vdkk, vdkl, vdkm, vdkn, vdko, argument._1));
      // With annotations on outside proof mode, an argument "a" of goal G prints as "a : " plus
      // ik's text for G.
      if(vdkn && vdko != isTrue)
      { text = text + " : " + ik(vdkl, vdkm, vdko, argument._2); }
      // The rest is rendered first so this argument knows whether one follows. Arguments a and b
      // give the list ["a, ", "b"], which lw turns into "a, b".
      Tuple2_m rest = lc(vdkk, vdkl, vdkm, vdkn, vdko, vdkp._2);
      if(!(rest == null))
      { text = text + ", "; }
      return new Tuple2_m(text, rest);
    }

    /// <summary>
    /// Right fold over the configurations: the tail is folded first, then the head is combined
    /// with the result through ad.
    /// </summary>
    internal static Tuple2_aq le(Fun vnqa, Tuple2_aq uuka, Tuple2_o uukb)
    {
      if(!(uukb == null))
      {
        // For configurations [c1, c2] and start s this gives ad(c1, ad(c2, s)). Recursion depth
        // equals the list length.
        uuka = le(vnqa, uuka, uukb._2);
        return vnqa.ad(new Tuple2_ay(uukb._1, uuka));
      }
      return uuka;
    }

    /// <summary>
    /// Maps K over the list and keeps the order. A null list gives null, and each element gives one
    /// new cell.
    /// </summary>
    internal static Tuple2_j lf(Fun vnqb, Tuple2_z uukc)
    {
      if(!(uukc == null))
      {
        Data mapped = vnqb.K(uukc._1);
        Tuple2_j rest = lf(vnqb, uukc._2);
        return new Tuple2_j(mapped, rest);
      }
      return null;
    }

    /// <summary>
    /// The same right fold as le, over a list of terminal numbers, combining through ac.
    /// </summary>
    internal static Tuple2_aq lh(Fun vnqc, Tuple2_aq uukd, Tuple2_i uuke)
    {
      if(!(uuke == null))
      {
        // For numbers [3, 5] and start s this gives ac(3, ac(5, s)), with the innermost call on
        // the last element.
        uukd = lh(vnqc, uukd, uuke._2);
        return vnqc.ac(new Tuple2_ax(uuke._1, uukd));
      }
      return uukd;
    }

    /// <summary>
    /// The name of a terminal in src/LoopW.grm, for the repair messages. The terminals that no
    /// rule uses are named TOK and their number there.
    /// </summary>
    internal static string lj(int vdkq)
    {
      // Numbers with no case, such as 0, 4 to 7, 10, 36 to 59, negatives and anything above 72,
      // fall to the default. There the text is "TOK" followed by iv's text for the number.
      switch(vdkq)
      {
        case 1: return "EOF";
        case 2: return "ID";
        case 3: return "NUM";
        case 8: return "LPAREN";
        case 9: return "RPAREN";
        case 11: return "LBRACE";
        case 12: return "RBRACE";
        case 13: return "LBRACK";
        case 14: return "RBRACK";
        case 15: return "COMMA";
        case 16: return "SEMI";
        case 17: return "COLON";
        case 18: return "ASSIGN";
        case 19: return "EQ";
        case 20: return "LT";
        case 21: return "LE";
        case 22: return "PLUS";
        case 23: return "MINUS";
        case 24: return "STAR";
        case 25: return "SLASH";
        case 26: return "TILDE";
        case 27: return "DOLLAR";
        case 28: return "PIPEGT";
        case 29: return "LARROW";
        case 30: return "DCOLON";
        case 31: return "DGT";
        case 32: return "WILD";
        case 33: return "TURNSTILE";
        case 34: return "BACKSLASH";
        case 35: return "DOT";
        case 60: return "CALL";
        case 61: return "CST";
        case 62: return "DEC";
        case 63: return "END";
        case 64: return "FOR";
        case 65: return "IN";
        case 66: return "INC";
        case 67: return "JUMP";
        case 68: return "NAT";
        case 69: return "OUT";
        case 70: return "PROC";
        case 71: return "UNTIL";
        case 72: return "VAR";
        default: return "TOK" + iv(vdkq);
      }
    }

    /// <summary>
    /// Indentation for depth vdkd: two spaces a level.
    /// </summary>
    internal static string ll(int vdkd)
    {
      // Depth 3 gives six spaces. A negative depth makes the string constructor throw
      // ArgumentOutOfRangeException.
      return new string(' ', 2 * vdkd);
    }

    /// <summary>
    /// Forwards to no with the same function and list.
    /// </summary>
    internal static Tuple2_m lm(Fun vnqd, Tuple2_ad uukf)
    {
      return no(vnqd, uukf);
    }

    /// <summary>
    /// Pairs each name, in order, with its entry in vehr; a name that vehr lacks throws fq.
    /// vnqf is not used.
    /// </summary>
    internal static Tuple2_ad lp(Fun vnqe, Fun vnqf, Tuple2_ac uukg, Tuple2_ad vehr)
    {
      // The same Clos_ct closure type is built in ly, where lz uses it as a test on each name.
      Clos_ct lookup = new Clos_ct(vehr, vnqe);
      return lq(lookup, uukg);
    }

    /// <summary>
    /// Forwards to ms with the same function and list.
    /// </summary>
    internal static Tuple2_ad lq(Fun vnqg, Tuple2_ac uukh)
    {
      return ms(vnqg, uukh);
    }

    /// <summary>
    /// Renders one statement at indentation depth vdkc and gives its lines, header first. The loop
    /// repeats only for a tag 8 wrapper, whose inner statement replaces vdjx; every other case
    /// returns. In most cases vdjx is then set to a field of the statement, which ik prints as the
    /// " : " annotation.
    /// </summary>
    internal static Tuple2_m lr(int vdkc, bool vdkb, bool vdka, bool vdjz, bool vdjy, Data vdjx)
    {
      bool isTrue = true;
      while (true)
      switch(vdjx.con)
      {
        case 0:
        default:
          {
            // Tag 0 and any tag without a case are read as a decrement. A node of another class
            // makes this cast throw InvalidCastException.
            Con2_h decrement = (Con2_h)vdjx;
            Tuple2_h variable = decrement._1;
            // From here vdjx holds the statement's type part, not the statement.
            vdjx = decrement._2;
            string line = ll(vdkc);
            string part;
            if(!(vdka))
            { part = "dec"; }
            else
            {
              // With vdka set, the keyword becomes \mathbf{dec}. ls then puts it between $ signs
              // and between copies of hu. The same pattern is used for every keyword below.
              part = "\\mathbf{" + "dec";
              part = part + "}";
              part = ls(part);
            }
            line = line + part;
            line = line + "(";
            part = hv.v(variable);
            line = line + part;
            // vdjz is narrowed to mean "show the type": true only when annotations are on and vdjy
            // is false. Everything later in this case sees the narrowed value.
            if(!(vdjz))
            { vdjz = false; }
            else if(vdjy == isTrue)
            { vdjz = false; }
            else
            { vdjz = true; }
            if(!(vdjz))
            {
              line = line + "";
              line = line + ");";
              return new Tuple2_m(line, null);
            }
            // At depth 1 with the type shown, the line reads "  dec(x : T);", where T is ik's
            // text.
            part = ik(vdkb, vdka, vdjy, vdjx);
            part = " : " + part;
            line = line + part;
            line = line + ");";
            return new Tuple2_m(line, null);
          }
        // The increment has the same shape as the decrement and differs only in the keyword.
        case 1:
          {
            Con2_h increment = (Con2_h)vdjx;
            Tuple2_h variable = increment._1;
            vdjx = increment._2;
            string line = ll(vdkc);
            string part;
            if(!(vdka))
            { part = "inc"; }
            else
            {
              part = "\\mathbf{" + "inc";
              part = part + "}";
              part = ls(part);
            }
            line = line + part;
            line = line + "(";
            part = hv.v(variable);
            line = line + part;
            if(!(vdjz))
            { vdjz = false; }
            else if(vdjy == isTrue)
            { vdjz = false; }
            else
            { vdjz = true; }
            if(!(vdjz))
            {
              line = line + "";
              line = line + ");";
              return new Tuple2_m(line, null);
            }
            part = ik(vdkb, vdka, vdjy, vdjx);
            part = " : " + part;
            line = line + part;
            line = line + ");";
            return new Tuple2_m(line, null);
          }
        case 2:
          {
            // The loop node holds the counter, the data for the counter's type, the bound, the
            // loop's type (moved into vdjx) and the body with its post state.
            Con5_d loop = (Con5_d)vdjx;
            Tuple2_h counter = loop._1;
            Tuple2_h counterInfo = loop._2;
            Tuple2_ab bound = loop._3;
            vdjx = loop._4;
            Tuple2_az body = loop._5;
            Tuple2_ae bodyPost = body._2;
            string line = ll(vdkc);
            string part;
            if(!(vdka))
            { part = "for"; }
            else
            {
              part = "\\mathbf{" + "for";
              part = part + "}";
              part = ls(part);
            }
            line = line + part;
            line = line + " ";
            part = hv.v(counter);
            line = line + part;
            // This annotation depends on vdjz alone, so unlike the loop's own annotation below it
            // also appears when vdjy is true.
            if(!(vdjz))
            { part = ""; }
            else
            {
              // No counter type is stored in the node. One is built as a Con2_a from counterInfo
              // with tag 0, wrapped in a Con1_a with tag 1, and printed by ik.
              Con1_a counterType = new Con1_a(new Con2_a(counterInfo._1, counterInfo._2, 0), 1);
              part = ik(vdkb, vdka, vdjy, counterType);
              part = " : " + part;
            }
            line = line + part;
            line = line + " := 0 ";
            if(!(vdka))
            { part = "until"; }
            else
            {
              part = "\\mathbf{" + "until";
              part = part + "}";
              part = ls(part);
            }
            line = line + part;
            line = line + " ";
            // The bound goes through lb with the same flags. Only the first line of its result is
            // added to the header.
            Tuple2_m lines = lb(vdkc, vdkb, vdka, vdjz, vdjy, bound);
            // A null list from lb sets aq and throws bb, because the header needs a first line.
            if(lines == null)
            {
              aq = " at List:22.22-33";
              throw bb;
            }
            line = line + lines._1;
            bool showType;
            if(!(vdjz))
            { showType = false; }
            else if(vdjy == isTrue)
            { showType = false; }
            else
            { showType = true; }
            if(!(showType))
            { part = ""; }
            else
            {
              part = ik(vdkb, vdka, vdjy, vdjx);
              part = " : " + part;
            }
            Tuple2_ad postFacts = bodyPost._2;
            line = line + part;
            line = line + " {";
            // The body is rendered one level deeper, and the closing brace is written at the
            // loop's own depth, vdkc - 1.
            vdkc = vdkc + 1;
            lines = lt(vdkc, vdkb, vdka, vdjz, vdjy, body._1);
            part = ll(vdkc - 1);
            part = part + "}";
            // Without annotations, the closing line gets the names that kr yields from postFacts
            // through Clos_h, printed by kk and passed to kl with ", ". With annotations, lu
            // prints bodyPost._1 and the facts.
            if(!(vdjz))
            {
              Clos_h toName = new Clos_h();
              Tuple2_ac names = kr(toName, postFacts);
              Tuple2_m nameTexts = kk(hv, names);
              part = part + (kl(", ", nameTexts));
            }
            else
            { part = part + (lu(vdkb, vdka, vdjy, bodyPost._1, postFacts)); }
            part = part + ";";
            // The result is the header line, whose tail is ku's result on the body lines and the
            // closing "}...;" line.
            lines = ku(lines, new Tuple2_m(part, null));
            return new Tuple2_m(line, lines);
          }
        case 3:
          {
            // A jump holds targets, its type (moved into vdjx), arguments, facts before the jump
            // and post facts.
            Con5_c jump = (Con5_c)vdjx;
            Tuple2_ab targets = jump._1;
            vdjx = jump._2;
            Tuple2_z arguments = jump._3;
            Tuple2_ad facts = jump._4;
            Tuple2_ad postFacts = jump._5;
            string line = ll(vdkc);
            string part;
            if(!(vdka))
            { part = "jump"; }
            else
            {
              part = "\\mathbf{" + "jump";
              part = part + "}";
              part = ls(part);
            }
            line = line + part;
            line = line + "(";
            Tuple2_m lines = lb(vdkc, vdkb, vdka, vdjz, vdjy, targets);
            part = kl(" | ", lines);
            line = line + part;
            bool showType;
            if(!(vdjz))
            { showType = false; }
            else if(vdjy == isTrue)
            { showType = false; }
            else
            { showType = true; }
            if(!(showType))
            { part = ""; }
            else
            {
              part = ik(vdkb, vdka, vdjy, vdjx);
              part = " : " + part;
            }
            line = line + part;
            // Three choices: no annotations print nothing. Annotations outside proof mode print
            // the facts in reverse order through lv in brackets. Proof mode reads the proof held
            // in vdjx.
            if(!(vdjz))
            { part = ""; }
            else if(!(vdjy))
            { part = lv(false, facts); }
            else if(vdjx.con == 3)
            {
              Con4_a proof = (Con4_a)vdjx;
              Tuple2_j premises = proof._2;
              Tuple2_j conclusions = proof._4;
              // A proof must have tag 3, an empty _3, and exactly one conclusion with tag 2. Each
              // other shape sets aq and throws fm.
              if(proof._3 != null)
              {
                aq = " at ProofPrettyPrinter:170.16-63";
                throw fm;
              }
              if(conclusions == null)
              {
                aq = " at ProofPrettyPrinter:170.16-63";
                throw fm;
              }
              switch(conclusions._1.con)
              {
                case 2:
                  {
                    if(conclusions._2 != null)
                    {
                      aq = " at ProofPrettyPrinter:170.16-63";
                      throw fm;
                    }
                    // The single conclusion passes its checks, and kq builds the text from the
                    // proof's premises and the jump's facts.
                    part = kq(premises, facts);
                    break;
                  }
                default:
                  {
                    aq = " at ProofPrettyPrinter:170.16-63";
                    throw fm;
                  }
              }
            }
            else
            {
              aq = " at ProofPrettyPrinter:170.16-63";
              throw fm;
            }
            line = line + part;
            // The ", " is always written. With annotations off, targets t and arguments a, b give
            // "jump(t, a, b)" followed by the names and ";".
            line = line + ", ";
            lines = lc(vdkc, vdkb, vdka, vdjz, vdjy, arguments);
            part = lw(lines);
            line = line + part;
            line = line + ")";
            // Without annotations, the post-fact names come straight after ")" with no space. With
            // annotations, lu gets null names, so it prints only the bracketed facts.
            if(!(vdjz))
            {
              Clos_d toName = new Clos_d();
              Tuple2_ac names = kr(toName, postFacts);
              lines = kk(hv, names);
              part = (kl(", ", lines));
              line = line + part;
              line = line + ";";
              return new Tuple2_m(line, null);
            }
            part = lu(vdkb, vdka, vdjy, null, postFacts);
            line = line + part;
            line = line + ";";
            return new Tuple2_m(line, null);
          }
        case 4:
          {
            // A block prints "{" at the current depth, then its statements one level deeper. It
            // has no header annotation, and vdjx is not reassigned.
            Con2_i block = (Con2_i)vdjx;
            Tuple2_ae blockPost = block._2;
            Tuple2_ad postFacts = blockPost._2;
            Tuple2_ac postNames = blockPost._1;
            string line = ll(vdkc);
            line = line + "{";
            vdkc = vdkc + 1;
            Tuple2_m lines = lt(vdkc, vdkb, vdka, vdjz, vdjy, block._1);
            string closing = ll(vdkc - 1);
            closing = closing + "}";
            if(!(vdjz))
            {
              Clos_c toName = new Clos_c();
              Tuple2_ac names = kr(toName, postFacts);
              Tuple2_m nameTexts = kk(hv, names);
              closing = closing + (kl(", ", nameTexts));
            }
            else
            { closing = closing + (lu(vdkb, vdka, vdjy, postNames, postFacts)); }
            closing = closing + ";";
            // Outside proof mode the closing line is "}" plus the names or lu text and ";". In
            // proof mode, the Clos_j texts of postNames, joined with no separator by lw, follow
            // the ";".
            if(!(vdjy))
            {
              closing = closing + "";
              lines = ku(lines, new Tuple2_m(closing, null));
              return new Tuple2_m(line, lines);
            }
            Clos_j toText = new Clos_j();
            Tuple2_m texts = kk(toText, postNames);
            string extra = lw(texts);
            closing = closing + extra;
            lines = ku(lines, new Tuple2_m(closing, null));
            return new Tuple2_m(line, lines);
          }
        case 5:
          {
            // A labelled block prints its label from labeled._1, an optional type, then " :{". Its
            // body follows one level deeper, and the closing line works as for a plain block but
            // uses Clos_f for names and Clos_c for the proof-mode texts.
            Con3_b labeled = (Con3_b)vdjx;
            vdjx = labeled._2;
            Tuple2_az body = labeled._3;
            Tuple2_ae bodyPost = body._2;
            string line = ll(vdkc);
            string part = hv.v(labeled._1);
            line = line + part;
            bool showType;
            if(!(vdjz))
            { showType = false; }
            else if(vdjy == isTrue)
            { showType = false; }
            else
            { showType = true; }
            if(!(showType))
            { part = ""; }
            else
            {
              part = ik(vdkb, vdka, vdjy, vdjx);
              part = " : " + part;
            }
            Tuple2_ac postNames = bodyPost._1;
            Tuple2_ad postFacts = bodyPost._2;
            line = line + part;
            line = line + " :{";
            vdkc = vdkc + 1;
            Tuple2_m lines = lt(vdkc, vdkb, vdka, vdjz, vdjy, body._1);
            part = ll(vdkc - 1);
            part = part + "}";
            if(!(vdjz))
            {
              Clos_f toName = new Clos_f();
              Tuple2_ac names = kr(toName, postFacts);
              Tuple2_m nameTexts = kk(hv, names);
              part = part + (kl(", ", nameTexts));
            }
            else
            { part = part + (lu(vdkb, vdka, vdjy, postNames, postFacts)); }
            part = part + ";";
            if(!(vdjy))
            {
              part = part + "";
              lines = ku(lines, new Tuple2_m(part, null));
              return new Tuple2_m(line, lines);
            }
            Clos_c toText = new Clos_c();
            Tuple2_m texts = kk(toText, postNames);
            string extra = lw(texts);
            part = part + extra;
            lines = ku(lines, new Tuple2_m(part, null));
            return new Tuple2_m(line, lines);
          }
        case 6:
          {
            // An assignment prints "x := " followed by the first line of its value. The value is
            // rendered before the header because its line count decides the trailing ";".
            Con3_c assignment = (Con3_c)vdjx;
            vdjx = assignment._2;
            Tuple2_m lines = lb(vdkc, vdkb, vdka, vdjz, vdjy, assignment._3);
            // The indentation is taken here because vdkc is overwritten below by a line count.
            string line = ll(vdkc);
            string part = hv.v(assignment._1);
            line = line + part;
            if(!(vdjz))
            { vdjz = false; }
            else if(vdjy == isTrue)
            { vdjz = false; }
            else
            { vdjz = true; }
            if(!(vdjz))
            { part = ""; }
            else
            {
              part = ik(vdkb, vdka, vdjy, vdjx);
              part = " : " + part;
            }
            line = line + part;
            line = line + " := ";
            if(lines == null)
            {
              aq = " at List:22.22-33";
              throw bb;
            }
            line = line + lines._1;
            Tuple2_m rest = lines._2;
            Tuple2_m counted = lines;
            // vdkc now counts value lines. A one-line value gives "x := e;". A longer value gets
            // no ";" here, and its remaining lines follow as lb produced them.
            vdkc = 0;
            while(counted != null)
            {
              vdkc = vdkc + 1;
              counted = counted._2;
            }
            if(vdkc != 1)
            { part = ""; }
            else
            { part = ";"; }
            line = line + part;
            Tuple2_m first = new Tuple2_m(line, null);
            Tuple2_m recounted = lines;
            vdkc = 0;
            while(recounted != null)
            {
              vdkc = vdkc + 1;
              recounted = recounted._2;
            }
            // The count is taken again over the same list, so it gives the same number. One line
            // or fewer drops the tail; otherwise rest, everything after the first line, follows
            // the header.
            if(vdkc <= 1)
            { lines = null; }
            else
            { lines = rest; }
            return ku(first, lines);
          }
        case 7:
          {
            // A call holds the callee, its type (moved into vdjx), arguments, facts before the
            // call and post facts. It prints as callee, optional type, facts, then "(args; post)".
            Con5_c call = (Con5_c)vdjx;
            vdjx = call._2;
            Tuple2_z arguments = call._3;
            Tuple2_ad facts = call._4;
            Tuple2_ad postFacts = call._5;
            string line = ll(vdkc);
            Tuple2_m lines = lb(vdkc, vdkb, vdka, vdjz, vdjy, call._1);
            string part = kl(" | ", lines);
            line = line + part;
            bool showType;
            if(!(vdjz))
            { showType = false; }
            else if(vdjy == isTrue)
            { showType = false; }
            else
            { showType = true; }
            if(!(showType))
            { part = ""; }
            else
            {
              part = ik(vdkb, vdka, vdjy, vdjx);
              part = " : " + part;
            }
            line = line + part;
            // This uses vdjz before it is narrowed, so in proof mode the facts still print,
            // through lv's proof branch without brackets.
            if(!(vdjz))
            { part = ""; }
            else
            { part = lv(vdjy, facts); }
            line = line + part;
            line = line + "(";
            lines = lc(vdkc, vdkb, vdka, vdjz, vdjy, arguments);
            part = lw(lines);
            line = line + part;
            line = line + "; ";
            // After narrowing, proof mode counts as "no annotations". Post facts are then shown as
            // Clos_g names, and lx is used only when annotations are on outside proof mode.
            if(!(vdjz))
            { vdjz = false; }
            else if(vdjy == isTrue)
            { vdjz = false; }
            else
            { vdjz = true; }
            // With annotations off, callee f and arguments a, b give "f(a, b; n1, n2);", where n1
            // and n2 are the post-fact names.
            if(!(vdjz))
            {
              Clos_g toName = new Clos_g();
              Tuple2_ac names = kr(toName, postFacts);
              lines = kk(hv, names);
              part = (kl(", ", lines));
            }
            else
            { part = (lx(vdkb, vdka, vdjy, postFacts)); }
            line = line + part;
            line = line + ");";
            if(!(vdjy))
            {
              line = line + "";
              return new Tuple2_m(line, null);
            }
            // In proof mode the type must be a tag 3 proof. The Clos_d texts of its _3 list are
            // appended directly; any other tag sets aq and throws fm.
            if(vdjx.con == 3)
            {
              Con4_a proof = (Con4_a)vdjx;
              Clos_d toText = new Clos_d();
              lines = kk(toText, proof._3);
              part = lw(lines);
              line = line + part;
              return new Tuple2_m(line, null);
            }
            else
            {
              aq = " at ProofPrettyPrinter:149.18-65";
              throw fm;
            }
          }
        case 8:
          {
            // Only the wrapper's first field is kept, and the loop renders it at the same depth
            // with the same flags.
            Con2_g wrapper = (Con2_g)vdjx;
            vdjx = wrapper._1;
            break;
          }
      }
    }

    internal static string ls(string vbfv)
    {
      // ls("x") gives hu + "$x$" + hu.
      vbfv = "$" + vbfv;
      vbfv = vbfv + "$";
      vbfv = hu + vbfv;
      vbfv = vbfv + hu;
      return vbfv;
    }

    /// <summary>
    /// Renders a statement list, header lines first. The loop repeats only for a tag 5 wrapper.
    /// Each other case renders its item and recurses on the rest. When annotations are on outside
    /// proof mode, it adds a " |&gt; " line after the rest, showing the list's post names and
    /// facts.
    /// </summary>
    internal static Tuple2_m lt(int vdbc, bool vdbb, bool vdba, bool vdaz, bool vday, Tuple2_aw vdax)
    {
      bool isTrue = true;
      while (true)
      {
        // The post state is read from the current list node on every pass. The tag 5 case rebuilds
        // the node with the same post state, so peeling keeps it.
        Tuple2_ae post = vdax._2;
        Tuple2_ad postFacts = post._2;
        Tuple2_ac postNames = post._1;
        Data node = vdax._1;
        switch(node.con)
        {
          case 0:
          // Tag 0 and any tag without a case are read as a var declaration, and other classes make
          // the cast throw InvalidCastException.
          default:
            {
              Con4_b variable = (Con4_b)node;
              Tuple2_h name = variable._1;
              // node becomes the declared type, which ik prints, and vdax moves on to the rest of
              // the list.
              node = variable._2;
              vdax = variable._4;
              Tuple2_m values = lb(vdbc, vdbb, vdba, vdaz, vday, variable._3);
              string line = ll(vdbc);
              string part;
              if(!(vdba))
              { part = "var"; }
              else
              {
                part = "\\mathbf{" + "var";
                part = part + "}";
                part = ls(part);
              }
              line = line + part;
              line = line + " ";
              part = hv.v(name);
              line = line + part;
              bool showType;
              if(!(vdaz))
              { showType = false; }
              else if(vday == isTrue)
              { showType = false; }
              else
              { showType = true; }
              if(!(showType))
              { part = ""; }
              else
              {
                part = ik(vdbb, vdba, vday, node);
                part = " : " + part;
              }
              line = line + part;
              line = line + " := ";
              // A null list from lb sets aq and throws bb, because the header needs a first line.
              if(values == null)
              {
                aq = " at List:22.22-33";
                throw bb;
              }
              line = line + values._1;
              Tuple2_m rest = values._2;
              Tuple2_m counted = values;
              int count = 0;
              while(counted != null)
              {
                count = count + 1;
                counted = counted._2;
              }
              // A one-line value ends the header with ";", and a longer value keeps its later
              // lines right after the header.
              if(count != 1)
              { part = ""; }
              else
              { part = ";"; }
              line = line + part;
              Tuple2_m first = new Tuple2_m(line, null);
              Tuple2_m recounted = values;
              count = 0;
              while(recounted != null)
              {
                count = count + 1;
                recounted = recounted._2;
              }
              if(count <= 1)
              { values = null; }
              else
              { values = rest; }
              // The rest of the list is rendered before the " |> " line is built. Lines come out
              // in this order: header, further value lines, rest of the list, then the " |> "
              // line.
              Tuple2_m following = lt(vdbc, vdbb, vdba, vdaz, vday, vdax);
              // vdaz is narrowed here to "annotations on and not proof mode".
              if(!(vdaz))
              { vdaz = false; }
              else if(vday == isTrue)
              { vdaz = false; }
              else
              { vdaz = true; }
              if(!(vdaz))
              {
                following = ku(following, null);
                values = ku(values, following);
                return ku(first, values);
              }
              // At depth 1 with names {x} and facts F, this line is "   |> {x}[" followed by lx's
              // text for F and "]".
              line = ll(vdbc);
              line = line + " |> ";
              part = lu(vdbb, vdba, vday, postNames, postFacts);
              line = line + part;
              following = ku(following, new Tuple2_m(line, null));
              values = ku(values, following);
              return ku(first, values);
            }
          case 1:
            {
              // A constant has the same layout as a var, with the keyword cst and " = " in place
              // of " := ".
              Con4_b constant = (Con4_b)node;
              Tuple2_h name = constant._1;
              node = constant._2;
              vdax = constant._4;
              Tuple2_m values = lb(vdbc, vdbb, vdba, vdaz, vday, constant._3);
              string line = ll(vdbc);
              string part;
              if(!(vdba))
              { part = "cst"; }
              else
              {
                part = "\\mathbf{" + "cst";
                part = part + "}";
                part = ls(part);
              }
              line = line + part;
              line = line + " ";
              part = hv.v(name);
              line = line + part;
              bool showType;
              if(!(vdaz))
              { showType = false; }
              else if(vday == isTrue)
              { showType = false; }
              else
              { showType = true; }
              if(!(showType))
              { part = ""; }
              else
              {
                part = ik(vdbb, vdba, vday, node);
                part = " : " + part;
              }
              line = line + part;
              line = line + " = ";
              if(values == null)
              {
                aq = " at List:22.22-33";
                throw bb;
              }
              line = line + values._1;
              Tuple2_m rest = values._2;
              Tuple2_m counted = values;
              int count = 0;
              while(counted != null)
              {
                count = count + 1;
                counted = counted._2;
              }
              if(count != 1)
              { part = ""; }
              else
              { part = ";"; }
              line = line + part;
              Tuple2_m first = new Tuple2_m(line, null);
              Tuple2_m recounted = values;
              count = 0;
              while(recounted != null)
              {
                count = count + 1;
                recounted = recounted._2;
              }
              if(count <= 1)
              { values = null; }
              else
              { values = rest; }
              Tuple2_m following = lt(vdbc, vdbb, vdba, vdaz, vday, vdax);
              if(!(vdaz))
              { vdaz = false; }
              else if(vday == isTrue)
              { vdaz = false; }
              else
              { vdaz = true; }
              if(!(vdaz))
              {
                following = ku(following, null);
                values = ku(values, following);
                return ku(first, values);
              }
              line = ll(vdbc);
              line = line + " |> ";
              part = lu(vdbb, vdba, vday, postNames, postFacts);
              line = line + part;
              following = ku(following, new Tuple2_m(line, null));
              values = ku(values, following);
              return ku(first, values);
            }
          case 2:
            {
              // A sequence renders its first statement through lr and the remainder through lt, at
              // the same depth.
              Con2_j sequence = (Con2_j)node;
              Tuple2_m first = lr(vdbc, vdbb, vdba, vdaz, vday, sequence._1);
              Tuple2_m following = lt(vdbc, vdbb, vdba, vdaz, vday, sequence._2);
              if(!(vdaz))
              { vdaz = false; }
              else if(vday == isTrue)
              { vdaz = false; }
              else
              { vdaz = true; }
              if(!(vdaz))
              {
                following = ku(following, null);
                return ku(first, following);
              }
              string line = ll(vdbc);
              line = line + " |> ";
              string part = lu(vdbb, vdba, vday, postNames, postFacts);
              line = line + part;
              following = ku(following, new Tuple2_m(line, null));
              return ku(first, following);
            }
          case 3:
            {
              Con1_d end = (Con1_d)node;
              Tuple2_ad facts = end._1;
              // Without annotations, the end of a list adds no lines.
              if(!(vdaz))
              { return null; }
              if(!(vday))
              {
                string line = ll(vdbc);
                // Outside proof mode, the line shows the facts at the end, in reverse order and
                // bracketed, then " |> " and the list's post state.
                string part = lv(false, facts);
                line = line + part;
                line = line + " |> ";
                part = lu(vdbb, vdba, false, postNames, postFacts);
                line = line + part;
                return new Tuple2_m(line, null);
              }
              // In proof mode, oi renders the end from the depth, the post facts and the facts.
              return oi(vdbc, postFacts, facts);
            }
          case 4:
            {
              // The statements in assertion._1 are rendered first, and the assertion line is
              // appended after them.
              Con5_e assertion = (Con5_e)node;
              Tuple2_ad facts = assertion._2;
              Tuple2_h name = assertion._3;
              node = assertion._5;
              Tuple2_m values = lb(vdbc, vdbb, vdba, vdaz, vday, assertion._4);
              Tuple2_m following = lt(vdbc, vdbb, vdba, vdaz, vday, assertion._1);
              string line;
              string part;
              if(vday == isTrue)
              {
                line = ll(vdbc);
                // In proof mode the line is "( :> " plus lu's text for the single name and the
                // facts, then the type in brackets and ")". lu gives ks's text for the name, not
                // braces, because the proof flag is set.
                line = line + "( :> ";
                part = lu(vdbb, vdba, vday, new Tuple2_ac(name, null), facts);
                line = line + part;
                line = line + "[";
                Con2_d swapped;
                // For a tag 4 type, a new Con2_d is built with the same tag and its two fields
                // swapped, so ik prints them in the opposite order.
                if(node.con == 4)
                {
                  swapped = (Con2_d)node;
                  part = ik(vdbb, vdba, vday, new Con2_d(swapped._2, swapped._1, 4));
                }
                else
                { part = ik(vdbb, vdba, vday, node); }
                line = line + part;
                line = line + "])";
                return ku(following, new Tuple2_m(line, null));
              }
              // Without annotations only the wrapped statements are printed.
              if(!(vdaz))
              { return ku(following, null); }
              line = ll(vdbc);
              // Outside proof mode the line is "::>> facts[name <- value : type] |> post". The
              // value lines go through kl with " | ".
              line = line + "::>> ";
              part = lx(vdbb, vdba, vday, facts);
              line = line + part;
              line = line + "[";
              part = hv.v(name);
              line = line + part;
              line = line + " <- ";
              part = kl(" | ", values);
              line = line + part;
              line = line + " : ";
              part = ik(vdbb, vdba, vday, node);
              line = line + part;
              line = line + "] |> ";
              part = lu(vdbb, vdba, vday, postNames, postFacts);
              line = line + part;
              return ku(following, new Tuple2_m(line, null));
            }
          case 5:
            {
              Con2_g wrapper = (Con2_g)node;
              // The wrapper's inner node is paired with the current post state, and the loop goes
              // round again.
              vdax = new Tuple2_aw(wrapper._1, new Tuple2_ae(postNames, postFacts));
              break;
            }
        }
      }
    }

    /// <summary>
    /// Prints optional names then bracketed facts. Null names print nothing before "[". In proof
    /// mode the names go through ks with Clos_c. Otherwise they appear in braces; names x and y
    /// give "{x, y}" plus "[" and lx's text and "]".
    /// </summary>
    internal static string lu(bool vbut, bool vbus, bool vbur, Tuple2_ac vbuq, Tuple2_ad vbup)
    {
      bool isTrue = true;
      bool flag;
      if(!(vbuq == null))
      { flag = false; }
      else
      { flag = true; }
      string text;
      if(!(flag))
      {
        if(vbur == isTrue)
        { flag = false; }
        else
        { flag = true; }
        if(!(flag))
        {
          Clos_c toText = new Clos_c();
          text = (ks(toText, "", vbuq));
        }
        else
        {
          Tuple2_m names = kk(hv, vbuq);
          text = (kl(", ", names));
          text = "{" + text;
          text = text + "}";
        }
      }
      else
      { text = (""); }
      // The flags are passed to lx unchanged, so the fact separator follows the same rules there.
      string facts = lx(vbut, vbus, vbur, vbup);
      text = text + "[";
      text = text + facts;
      text = text + "]";
      return text;
    }

    /// <summary>
    /// Prints facts in the reverse of their list order. A null list gives "". Without vcvj, facts
    /// [f1, f2] become "[" plus Clos_a's texts for f2 and f1 joined with ", " and "]". With vcvj,
    /// the Clos_j texts are concatenated by lw with no brackets.
    /// </summary>
    internal static string lv(bool vcvj, Tuple2_ad vcvi)
    {
      if(vcvi != null)
      {
        Tuple2_ad remaining = vcvi;
        Tuple2_ad reversed;
        reversed = null;
        // The reversal builds new cells and leaves the input list as it was.
        while(remaining != null)
        {
          Tuple2_ad next = remaining._2;
          reversed = new Tuple2_ad(remaining._1, reversed);
          remaining = next;
        }
        if(!(vcvj))
        {
          Clos_a toText = new Clos_a();
          Tuple2_m texts = lm(toText, reversed);
          string result = (kl(", ", texts));
          result = "[" + result;
          result = result + "]";
          return result;
        }
        Clos_j toLatex = new Clos_j();
        Tuple2_m latexTexts = lm(toLatex, reversed);
        return lw(latexTexts);
      }
      return "";
    }

    /// <summary>
    /// Concatenates every string in order with nothing between them. A null list gives "", and ["a,
    /// ", "b"] gives "a, b".
    /// </summary>
    internal static string lw(Tuple2_m uvcr)
    {
      if(!(uvcr == null))
      {
        Tuple2_m rest = uvcr._2;
        if(!(rest == null))
        {
          // Three or more strings go through a StringBuilder, while one or two are joined
          // directly.
          if(!(rest._2 == null))
          {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(uvcr._1);
            uvcr = rest;
            while(uvcr != null)
            {
              builder.Append(uvcr._1);
              uvcr = uvcr._2;
            }
            string joined = builder.ToString();
            return joined;
          }
          string pair = uvcr._1 + rest._1;
          return pair;
        }
        return uvcr._1;
      }
      return "";
    }

    internal static string lx(bool vbub, bool vbua, bool vbtz, Tuple2_ad vbty)
    {
      string separator;
      // The separator depends on the first two flags: without vbub it is ", "; with vbub only it
      // is " & "; with both it is ls("\\wedge").
      if(!(vbub))
      { separator = ", "; }
      else if(!(vbua))
      { separator = " & "; }
      else
      { separator = ls("\\wedge"); }
      // Each fact is formatted by a Clos_cc closure over the three flags, and kl gets the texts
      // with the chosen separator.
      Clos_cc formatter = new Clos_cc(vbtz, vbua, vbub);
      Fun format = formatter;
      Tuple2_m texts = lm(format, vbty);
      return kl(separator, texts);
    }

    internal static Tuple2_bt ly(Fun vehm, Fun vehl, Tuple2_ad vehk, Tuple2_ac vehj)
    {
      // Every name in vehj must pass the Clos_ct test built over vehk and vehm. If any name fails,
      // the result is null and ma is not run.
      Clos_ct check = new Clos_ct(vehk, vehm);
      vehl = check;
      bool allMatch = lz(vehl, vehj);
      if(!(allMatch))
      { return null; }
      // When every name passes, the facts in vehk are split by ma.
      Tuple2_bt split = ma(vehj, vehm, vehk);
      return split;
    }

    internal static bool lz(Fun uuvk, Tuple2_ac uuvj)
    {
      // Stops at the first name that fails. An empty list gives true.
      while(uuvj != null)
      {
        if(!(uuvk.A(uuvj._1)))
        { return false; }
        uuvj = uuvj._2;
      }
      return true;
    }

    /// <summary>
    /// Splits facts into those whose first field passes jh against the names and those that do not,
    /// keeping the order in both. Facts [a, b, c] with jh true for a and c give ([a, c], [b]).
    /// </summary>
    internal static Tuple2_bt ma(Tuple2_ac vohj, Fun vohi, Tuple2_ad vehs)
    {
      if(!(vehs == null))
      {
        Tuple2_x head = vehs._1;
        bool matches = jh(vohi, head._1, vohj);
        // The tail is split first, and the head is then put at the front of the part it belongs
        // to.
        Tuple2_bt split = ma(vohj, vohi, vehs._2);
        vehs = split._2;
        Tuple2_ad selected = split._1;
        if(!(matches))
        { return new Tuple2_bt(selected, new Tuple2_ad(head, vehs)); }
        return new Tuple2_bt(new Tuple2_ad(head, selected), vehs);
      }
      return new Tuple2_bt(null, null);
    }

    internal static Tuple2_s mb(Tuple2_s vbcd)
    {
      if(!(vbcd == null))
      {
        // New cells are built in the same order around the same _1 values, and a null list gives
        // null.
        Tuple2_s copy = mb(vbcd._2);
        return new Tuple2_s(vbcd._1, copy);
      }
      return null;
    }

    internal static Tuple2_al mc(Fun vnqw, Tuple2_ad uulp)
    {
      if(!(uulp == null))
      {
        // Maps P over the facts, keeping the order, and a null list gives null.
        Tuple2_ab mapped = vnqw.P(uulp._1);
        Tuple2_al rest = mc(vnqw, uulp._2);
        return new Tuple2_al(mapped, rest);
      }
      return null;
    }

    internal static int md(Tuple2_i uufe, int uufd)
    {
      // Returns the element at a zero-based index, so [7, 8, 9] at 1 gives 8. A negative index, or
      // an index at or past the length such as 3 here, sets aq and throws bc.
      if(!(uufd < 0))
      {}
      else
      {
        aq = " at List:37.18-41";
        throw bc;
      }
      while(uufe != null)
      {
        if(uufd == 0)
        { return uufe._1; }
        uufd = uufd - 1;
        uufe = uufe._2;
      }
      aq = " at List:34.23-46";
      throw bc;
    }

    /// <summary>
    /// Removes the first name for which vbxv.b(vbxu, name) holds, and tells whether one was found.
    /// Removing b from [a, b, c] gives (true, [a, c]). With no match the flag is false and the list
    /// is rebuilt unchanged.
    /// </summary>
    internal static Tuple2_bp me(Fun vbxv, Tuple2_h vbxu, Tuple2_ac vbxt)
    {
      bool isTrue = true;
      if(!(vbxt == null))
      {
        Tuple2_ac rest = vbxt._2;
        Tuple2_h head = vbxt._1;
        bool found = vbxv.b(vbxu, head);
        if(!(found))
        {
          Tuple2_bp result = me(vbxv, vbxu, rest);
          if(result._1 == isTrue)
          { return new Tuple2_bp(true, new Tuple2_ac(head, result._2)); }
          return new Tuple2_bp(false, new Tuple2_ac(head, result._2));
        }
        // Only the first match is removed, and the tail after it is returned as it is.
        return new Tuple2_bp(true, rest);
      }
      return new Tuple2_bp(false, null);
    }

    internal static Tuple2_ag mf(Fun vnqp, Tuple2_j uuij)
    {
      if(!(uuij == null))
      {
        // Maps C over the list, keeping the order, and a null list gives null.
        Tuple2_ac mapped = vnqp.C(uuij._1);
        Tuple2_ag rest = mf(vnqp, uuij._2);
        return new Tuple2_ag(mapped, rest);
      }
      return null;
    }

    internal static Tuple2_ac mg(Tuple2_ac uufx, Tuple2_ag uufw)
    {
      // Copies the cells of uufx in front of the list io makes from uufw. An empty uufx gives io's
      // list alone.
      if(!(uufx == null))
      {
        Tuple2_ac rest = mg(uufx._2, uufw);
        return new Tuple2_ac(uufx._1, rest);
      }
      return io(uufw);
    }

    internal static bool mh(Fun uuts, Tuple2_ac uutr)
    {
      // Stops at the first name that passes. An empty list gives false.
      while(uutr != null)
      {
        if(uuts.A(uutr._1))
        { return true; }
        uutr = uutr._2;
      }
      return false;
    }

    internal static Tuple2_m mi(Tuple2_be vife)
    {
      if(!(vife == null))
      {
        Tuple3_f slice = vife._1;
        // Each triple is a string, a start and a length. A range that falls outside the string
        // makes Substring throw ArgumentOutOfRangeException.
        string text = slice._1.Substring(slice._2, slice._3);
        Tuple2_m rest = mi(vife._2);
        return new Tuple2_m(text, rest);
      }
      return null;
    }

    internal static bool mj(Tuple2_ad veij, Tuple2_ad veii, Tuple2_ae veih, Tuple3_d veig, string veif)
    {
      // The report prints the facts with all formatting flags off, so they are separated by ", ".
      // The sections come in the order Gamma, Omega, j and Omega', with a blank line before the
      // message text.
      string report = lx(false, false, false, veij);
      report = "\nGamma: [" + report;
      report = report + "]\nOmega: [";
      string part = lx(false, false, false, veii);
      report = report + part;
      report = report + "]\nj: {";
      Tuple2_m names = kk(hv, veih._1);
      part = (kl(", ", names));
      report = report + part;
      report = report + "}\nOmega': [";
      part = lx(false, false, false, veih._2);
      report = report + part;
      report = report + "]\n\n";
      veif = report + veif;
      // The sections go in front of the message, and mk always gives false.
      return mk(veig._1, veig._2, veig._3, veif);
    }

    /// <summary>
    /// Reports a failed check through jc and gives false, so that callers can chain
    /// "ok || mk(...)" and every enclosing rule adds its own report.
    /// </summary>
    internal static bool mk(string veik, Tuple2_l veil, Tuple2_l veim, string vein)
    {
      jc(veik, veil, veim, vein);
      return false;
    }

    internal static Tuple2_ad ml(Tuple2_ad uudj, Tuple2_ad uudi)
    {
      // Puts uudj's elements in front of uudi. New cells are made only for uudj, and uudi itself
      // becomes the tail.
      if(!(uudj == null))
      {
        uudi = ml(uudj._2, uudi);
        return new Tuple2_ad(uudj._1, uudi);
      }
      return uudi;
    }

    /// <summary>
    /// Parses with no step limit (ML-Yacc's ssParse) from the configuration that mw handed on.
    /// Each shift puts the new configuration on the queue uvji and takes the oldest off, so the
    /// repair nu always sees the same number of them. An ERROR goes through nu, and ACCEPT gives
    /// the value on top of the stack.
    /// </summary>
    internal static Data mm(Tuple2_g vdla, Tuple2_e vdlb, Tuple2_b uvji)
    {
      while(true)
      {
        // An empty stack throws gm before any lookup.
        if(vdlb == null)
        { throw gm; }
        Tuple2_f current = vdla._1;
        Tuple3_a currentInfo = current._2;
        // The action comes from mx, using the tables gv and gz with the state on top of the stack
        // and the current terminal. Tag 1 shifts, 2 reduces, 3 accepts, and any other tag goes to
        // repair.
        Data action = mx(gv, 87, gz, 343, 0, new Tuple2_bf(vdlb._1._1, current._1));
        switch(action.con)
        {
          case 1:
            {
              Con1_e shift = (Con1_e)action;
              // A shift pushes the new state with the current token's info on the stack.
              vdlb = new Tuple2_e(new Tuple2_f(shift._1, currentInfo), vdlb);
              vdla = new Clos_j().ae(new Tuple2_ap(current, vdla));
              // The shifted stack and the new configuration go on the back of the queue, and mn
              // takes the oldest one off the front.
              Tuple2_y taken = mn(uvji._1, new Tuple2_c(new Tuple2_d(vdlb, vdla), uvji._2));
              uvji = taken._2;
              break;
            }
          case 2:
            {
              Con1_c reduce = (Con1_c)action;
              // my's result gives the remaining stack in _3. Its _1, with the new top state, picks
              // the next state through mz, and its _2 is pushed with that state.
              Tuple3_h reduced = my(reduce._1, currentInfo._2, vdlb, hi);
              vdlb = reduced._3;
              // A stack left empty by the reduce throws gk.
              if(vdlb == null)
              { throw gk; }
              int target = mz(gv, 87, gz, 343, 0, new Tuple2_bf(vdlb._1._1, reduced._1));
              vdlb = new Tuple2_e(new Tuple2_f(target, reduced._2), vdlb);
              break;
            }
          // Accept gives the value held with the top state.
          case 3:
            { return vdlb._1._2._1; }
          default:
            {
              // The repair gives a new configuration, stack and queue, and the loop resumes with
              // them.
              Tuple3_g repaired = nu(vdla, vdlb, uvji);
              vdla = repaired._1;
              vdlb = repaired._2;
              uvji = repaired._3;
              break;
            }
        }
      }
    }

    /// <summary>
    /// A queue held as a front list and a back list in reverse order. It takes from the front, and
    /// when the front is empty it reverses the back into a new front. Front null and back [c3, c2,
    /// c1] give c1 with the queue ([c2, c3], null). Both empty sets aq and throws bn.
    /// </summary>
    internal static Tuple2_y mn(Tuple2_c uvjh, Tuple2_c uvjg)
    {
      while(true)
      {
        if(!(uvjh == null))
        { return new Tuple2_y(uvjh._1, new Tuple2_b(uvjh._2, uvjg)); }
        if(uvjg == null)
        { break; }
        Tuple2_c back = uvjg;
        uvjg = null;
        uvjh = back;
        while(uvjh != null)
        {
          Tuple2_c next = uvjh._2;
          uvjg = new Tuple2_c(uvjh._1, uvjg);
          uvjh = next;
        }
        Tuple2_c front = uvjg;
        uvjg = null;
        uvjh = front;
      }
      aq = " at LrParser:149.25-36";
      throw bn;
    }

    internal static Tuple2_ad mo(string vcmk, int vcmj, Data vcmi, Tuple2_ad vcmh)
    {
      // Maps the facts through a Clos_ch closure over the value, number and string, through mp and
      // then py.
      Clos_ch mapper = new Clos_ch(vcmi, vcmj, vcmk);
      Fun map = mapper;
      return mp(map, vcmh);
    }

    internal static Tuple2_ad mp(Fun uuhu, Tuple2_ad uuht)
    {
      // Forwards to py with the same function and list.
      return py(uuhu, uuht);
    }

    internal static bool mq(Fun uuuz, Tuple2_j uuuy)
    {
      // Stops at the first element for which N fails. An empty list gives true.
      while(uuuy != null)
      {
        if(!(uuuz.N(uuuy._1)))
        { return false; }
        uuuy = uuuy._2;
      }
      return true;
    }

    internal static Tuple2_ac mr(Fun vnrc, Tuple2_ac uuou)
    {
      // Keeps the names for which A holds, in order. Rejected names are skipped in the loop, and
      // each kept name adds one level of recursion.
      while(uuou != null)
      {
        Tuple2_ac rest = uuou._2;
        Tuple2_h head = uuou._1;
        if(vnrc.A(head))
        {
          rest = mr(vnrc, rest);
          return new Tuple2_ac(head, rest);
        }
        uuou = rest;
      }
      return null;
    }
  }
}
