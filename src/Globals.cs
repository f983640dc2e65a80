/*
 * Formats logic formulas and terms as plain text or LaTeX and reports located errors on bj.
 * Substitutes terms for variables in formulas, zips, compares, filters and folds immutable linked
 * lists, and converts typed terms into a second tree shape. Lists are chains of cons cells whose
 * _1 is the head and _2 the rest, and null is the empty list. All state lives in static fields
 * shared by every method, and nothing here sets them, so they must be filled before any method
 * that reads them is called, such as hv, ib, au, hy, bd, bj, bl, fl or gd.
 */
namespace ap {
using System;

internal partial class Globals {
    /// <summary>
    /// jk writes a source-location string here just before it throws gd, so a handler can read
    /// where the length check failed.
    /// </summary>
    internal static string aq;

    internal static int ar;

    internal static Fun at;

    internal static Fun au;

    internal static Fun av;

    internal static Fun aw;

    internal static Fun ax;

    internal static Fun ay;

    internal static Fun az;

    internal static System.Exception ba;

    internal static System.Exception bb;

    internal static System.Exception bc;

    internal static Fun bd;

    internal static System.Exception be;

    internal static string bf;

    internal static int bg;

    internal static int bh;

    internal static int bi;

    /// <summary>
    /// jc writes every error line to this writer; it must be set before the first report.
    /// </summary>
    internal static System.IO.TextWriter bj;

    internal static Tuple1_a bk;

    internal static Tuple1_b bl;

    internal static Tuple2_b bm;

    internal static System.Exception bn;

    internal static Fun bo;

    internal static System.Exception bp;

    internal static Data bq;

    internal static Data br;

    internal static Tuple2_h bs;

    internal static Tuple1_d bt;

    internal static Tuple1_e bu;

    internal static Data bv;

    internal static Data[] bw;

    internal static Data bx;

    internal static Tuple2_i bz;

    internal static System.Exception ca;

    internal static System.Exception cb;

    internal static System.Exception cc;

    internal static System.Exception cd;

    internal static System.Exception ce;

    internal static System.Exception cf;

    internal static System.Exception cg;

    internal static System.Exception ch;

    internal static System.Exception ci;

    internal static System.Exception cj;

    internal static System.Exception ck;

    internal static System.Exception cl;

    internal static System.Exception cm;

    internal static System.Exception cn;

    internal static System.Exception co;

    internal static System.Exception cp;

    internal static System.Exception cq;

    internal static System.Exception cr;

    internal static System.Exception cs;

    internal static System.Exception ct;

    internal static System.Exception cu;

    internal static System.Exception cv;

    internal static System.Exception cw;

    internal static System.Exception cx;

    internal static System.Exception cy;

    internal static System.Exception cz;

    internal static System.Exception da;

    internal static System.Exception db;

    internal static System.Exception dc;

    internal static System.Exception dd;

    internal static System.Exception de;

    internal static System.Exception df;

    internal static System.Exception dg;

    internal static System.Exception dh;

    internal static System.Exception di;

    internal static System.Exception dj;

    internal static System.Exception dk;

    internal static System.Exception dl;

    internal static System.Exception dm;

    internal static System.Exception dn;

    internal static System.Exception dp;

    internal static System.Exception dq;

    internal static System.Exception dr;

    internal static System.Exception ds;

    internal static System.Exception dt;

    internal static System.Exception du;

    internal static System.Exception dv;

    internal static System.Exception dw;

    internal static System.Exception dx;

    internal static System.Exception dy;

    internal static System.Exception dz;

    internal static System.Exception ea;

    internal static System.Exception eb;

    internal static System.Exception ec;

    internal static Data ed;

    internal static Tuple2_j ee;

    internal static System.Exception ef;

    internal static System.Exception eg;

    internal static System.Exception eh;

    internal static System.Exception ei;

    internal static System.Exception ej;

    internal static System.Exception ek;

    internal static System.Exception el;

    internal static System.Exception em;

    internal static System.Exception en;

    internal static System.Exception eo;

    internal static System.Exception ep;

    internal static System.Exception eq;

    internal static System.Exception er;

    internal static Tuple2_h es;

    internal static System.Exception et;

    internal static System.Exception eu;

    internal static System.Exception ev;

    internal static System.Exception ew;

    internal static System.Exception ex;

    internal static System.Exception ey;

    internal static System.Exception ez;

    internal static Tuple2_h fa;

    internal static System.Exception fb;

    internal static System.Exception fc;

    internal static Tuple2_h fd;

    internal static System.Exception fe;

    internal static System.Exception ff;

    internal static System.Exception fg;

    internal static System.Exception fh;

    internal static Data fi;

    internal static Tuple2_k fj;

    internal static System.Exception fk;

    /// <summary>
    /// il returns this shared pair when no list element is below the value it searches for.
    /// </summary>
    internal static Tuple2_l fl;

    internal static System.Exception fm;

    internal static Tuple2_m fn;

    internal static Tuple2_h fo;

    internal static Tuple2_h fp;

    internal static System.Exception fq;

    internal static System.Exception fr;

    internal static System.Exception fs;

    internal static System.Exception ft;

    internal static System.Exception fu;

    internal static System.Exception fv;

    internal static Data fw;

    internal static Data fx;

    internal static System.Exception fy;

    internal static Data fz;

    internal static System.Exception ga;

    internal static System.Exception gb;

    internal static System.Exception gc;

    internal static System.Exception gd;

    internal static Data ge;

    internal static Data gf;

    internal static System.Exception gg;

    internal static System.Exception gh;

    internal static System.Exception gi;

    internal static System.Exception gj;

    internal static System.Exception gk;

    internal static System.Exception gl;

    internal static System.Exception gm;

    internal static System.Exception gn;

    internal static System.Exception go;

    internal static Tuple2_n gp;

    internal static System.Exception gq;

    internal static System.Exception gr;

    internal static System.Exception gs;

    internal static System.Exception gt;

    internal static int gu;

    internal static Tuple3_b[] gv;

    internal static int gw;

    internal static int gx;

    internal static Tuple2_q[] gy;

    internal static Tuple2_q[] gz;

    internal static Fun ha;

    internal static Fun hb;

    internal static Fun hc;

    internal static Fun hd;

    internal static Fun he;

    internal static Tuple1_d hf;

    internal static Tuple1_e hg;

    internal static Tuple1_f hh;

    internal static Fun hi;

    internal static Tuple1_e hj;

    internal static Tuple1_g hk;

    internal static Tuple1_e hl;

    internal static Tuple1_b hm;

    internal static Tuple2_s hn;

    internal static Tuple2_u[] ho;

    internal static Tuple2_v hp;

    internal static int hq;

    internal static int hr;

    internal static Fun hs;

    internal static Fun ht;

    internal static string hu;

    internal static Fun hv;

    internal static Tuple1_e hw;

    internal static Fun hx;

    internal static Fun hy;

    internal static Fun hz;

    internal static Fun ia;

    internal static Fun ib;

    internal static Fun ic;

    internal static Fun id;

    internal static Tuple1_e ie;

    internal static Fun ig;

    internal static Fun ih;

    internal static Fun ii;

    /// <summary>
    /// Compares two lists element by element with equal and is true only when both have the same
    /// length and every pair matches. Two empty lists are equal, and an empty list never equals a
    /// non-empty one.
    /// </summary>
    internal static bool ij(Fun equal, Tuple2_j left, Tuple2_j right) {
        while (left != null) {
            if (right == null) {
                return false;
            }

            if (!equal.c(left._1, right._1)) {
                return false;
            }

            left = left._2;
            right = right._2;
        }

        // The loop ends when left runs out, so any element left in right means right was longer.
        return right == null;
    }

    /// <summary>
    /// Renders a formula as text, using LaTeX commands when latex is set. prefix is passed down to
    /// iz and decides whether arithmetic is printed in infix or word form. flag is only passed on
    /// to pt and og.
    /// </summary>
    internal static string ik(bool flag, bool latex, bool prefix, Data formula) {
        switch (formula.con) {
            case 1: {
                Con1_a nat = formula as Con1_a;
                string text;
                if (!latex) {
                    text = "nat";
                } else {
                    text = ls("\\mathbf{nat}");
                }

                return text + "(" + iz(prefix, nat._1) + ")";
            }

            case 2: {
                if (!latex) {
                    return "$";
                }

                return ls("\\bot");
            }

            case 3: {
                Con4_a clause = formula as Con4_a;
                Tuple2_ac firstNames = clause._1;
                Tuple2_j firstParts = clause._2;
                Tuple2_ac secondNames = clause._3;
                Tuple2_j secondParts = clause._4;
                // A clause whose second name list is empty and whose second part list is exactly
                // one element with con 2 goes to pt; every other clause goes to og with both
                // halves. For example, a clause with second names null and second parts [⊥] uses
                // pt, while [⊥, ⊥] uses og.
                if (secondNames == null && secondParts != null && secondParts._1.con == 2 && secondParts._2 == null) {
                    return pt(flag, latex, prefix, firstNames, firstParts);
                }

                return og(flag, latex, prefix, firstNames, firstParts, secondNames, secondParts);
            }

            case 4: {
                Con2_d equation = formula as Con2_d;
                string left = iz(prefix, equation._1);
                return left + " = " + iz(prefix, equation._2);
            }

            // Any con not matched above is read as a Con2_a variable, printed through hv from its
            // name and index.
            default: {
                Con2_a variable = formula as Con2_a;
                return hv.v(new Tuple2_h(variable._1, variable._2));
            }
        }
    }

    /// <summary>
    /// Walks the int list, counting down from count at each element, and returns (count, value -
    /// head) for the first head below value. Example: value 10, list [12, 7], count 5: 12 is not
    /// below 10, so count becomes 4; 7 is below, giving (4, 3). With no such element the shared fl
    /// is returned.
    /// </summary>
    internal static Tuple2_l il(int value, Tuple2_k list, int count) {
        while (list != null) {
            int head = list._1;
            if (head < value) {
                return new Tuple2_l(count, value - head);
            }

            count--;
            list = list._2;
        }

        return fl;
    }

    internal static Tuple2_ag im(Fun function, Tuple2_j list) => mf(function, list);

    /// <summary>
    /// An empty list gives null; otherwise mg gets the head and the tail apart.
    /// </summary>
    internal static Tuple2_ac io(Tuple2_ag list) {
        if (list == null) {
            return null;
        }

        return mg(list._1, list._2);
    }

    /// <summary>
    /// Two name lists are equal when they have the same length and each pair has equal strings (by
    /// Equals) and equal ints.
    /// </summary>
    internal static bool ip(Tuple2_ac left, Tuple2_ac right) {
        while (left != null) {
            if (right == null) {
                return false;
            }

            Tuple2_h first = left._1;
            Tuple2_h second = right._1;
            if (!(first._1.Equals(second._1) && first._2 == second._2)) {
                return false;
            }

            left = left._2;
            right = right._2;
        }

        return right == null;
    }

    internal static Tuple2_ac iq(Fun function, Tuple2_ac list) => nt(function, list);

    /// <summary>
    /// Pairs the two lists element by element, stopping at the shorter one, so extra elements of
    /// the longer list are dropped. Pairs are pushed onto accumulator and the whole chain is
    /// reversed at the end, so a non-empty accumulator given in reverse order comes out first.
    /// Example: [x, y, z] and [u, v] with null give [(x, u), (y, v)].
    /// </summary>
    internal static Tuple2_ak ir(Tuple2_ac left, Tuple2_ac right, Tuple2_ak accumulator) {
        while (left != null && right != null) {
            accumulator = new Tuple2_ak(new Tuple2_aj(left._1, right._1), accumulator);
            left = left._2;
            right = right._2;
        }

        Tuple2_ak result = null;
        while (accumulator != null) {
            result = new Tuple2_ak(accumulator._1, result);
            accumulator = accumulator._2;
        }

        return result;
    }

    /// <summary>
    /// Same zip-then-reverse as ir, for term lists, building Tuple2_ab pairs.
    /// </summary>
    internal static Tuple2_al it(Tuple2_j left, Tuple2_j right, Tuple2_al accumulator) {
        while (left != null && right != null) {
            accumulator = new Tuple2_al(new Tuple2_ab(left._1, right._1), accumulator);
            left = left._2;
            right = right._2;
        }

        Tuple2_al result = null;
        while (accumulator != null) {
            result = new Tuple2_al(accumulator._1, result);
            accumulator = accumulator._2;
        }

        return result;
    }

    /// <summary>
    /// True when test holds for every pair; an empty list gives true, and the first failure stops
    /// the walk.
    /// </summary>
    internal static bool iu(Fun test, Tuple2_al list) {
        while (list != null) {
            if (!test.H(list._1)) {
                return false;
            }

            list = list._2;
        }

        return true;
    }

    /// <summary>
    /// Writes an int in decimal with '~' as the minus sign. It divides the number as it is,
    /// negative or not, and flips each remainder's sign, so no negation of the whole number is ever
    /// needed. Example: -42 gives rest -4 and digit -2, turned to 2, then rest 0 and digit 4, so
    /// the digits are [4, 2] and the result is "~42".
    /// </summary>
    internal static string iv(int number) {
        if (number == 0) {
            return "0";
        }

        bool negative = number < 0;
        Tuple2_r digits = null;
        while (number != 0) {
            int rest = number / 10;
            int digit = number % 10;
            if (digit < 0) {
                digit = -digit;
            }

            // Digits are pushed at the front, which puts them in reading order without a reverse.
            // 48 + digit is the ASCII code of that digit character.
            digits = new Tuple2_r(kd(48 + digit), digits);
            number = rest;
        }

        if (!negative) {
            return bd.f(digits);
        }

        return bd.f(new Tuple2_r('~', digits));
    }

    /// <summary>
    /// True for codes 60 to 113 and 116 to 120, so 114 and 115 fall outside. For example, 113 gives
    /// true and 114 gives false.
    /// </summary>
    internal static bool iw(int code) {
        return (code >= 60 && code <= 113) || (code >= 116 && code <= 120);
    }

    /// <summary>
    /// Turns a term and its type into a pair in the tree shape marked by the new con tags 8, 11 and
    /// 2. Nested terms, argument lists and types are converted through ib, and the con 3 node's
    /// ends through ix itself. The last constructor argument sets the new node's con.
    /// </summary>
    internal static Tuple2_ab ix(Data term, Data type) {
        while (true) {
            switch (term.con) {
                case 1: {
                    Con2_d pair = term as Con2_d;
                    return nq(pair._1, pair._2);
                }

                case 2: {
                    Con2_f function = term as Con2_f;
                    Tuple2_j arguments = iy(ib, function._1);
                    Data body = ib.E(function._2);
                    Data converted = ib.E(type);
                    return new Tuple2_ab(new Con2_f(arguments, body, 8), converted);
                }

                // Both end pairs are converted recursively, each with its own type, while node._3
                // is copied over unchanged.
                case 3: {
                    Con5_a node = term as Con5_a;
                    Tuple2_ab first = node._1;
                    Tuple2_ab last = node._4;
                    first = ix(first._1, first._2);
                    Data middle = ib.E(node._2);
                    last = ix(last._1, last._2);
                    Data converted = ib.E(type);
                    return new Tuple2_ab(new Con4_c(first, middle, node._3, last, 11), converted);
                }

                // A wrapper is stripped by looping rather than recursing, and the outer type is
                // kept for the term inside it.
                case 4: {
                    Con2_g wrapper = term as Con2_g;
                    term = wrapper._1;
                    break;
                }

                // Any other con is a variable, kept with its name and index but retagged to con 2.
                default: {
                    Con2_a variable = term as Con2_a;
                    Data converted = ib.E(type);
                    return new Tuple2_ab(new Con2_a(variable._1, variable._2, 2), converted);
                }
            }
        }
    }

    internal static Tuple2_j iy(Fun function, Tuple2_j list) => pa(function, list);

    /// <summary>
    /// Renders a term as text. A numeral found by mv is printed through iv. A "+", "*" or "-"
    /// application with exactly two arguments is printed as "(a + b)", or as "add(a, b)" when
    /// prefix is set. Example: "-" applied to x and y gives "(x - y)" or "sub(x, y)".
    /// </summary>
    internal static string iz(bool prefix, Data term) {
        switch (term.con) {
            case 1: {
                Con2_b application = term as Con2_b;
                Tuple2_h head = application._1;
                Tuple2_j arguments = application._2;
                Tuple1_e number = mv(term);
                if (number != null) {
                    return iv(number._1);
                }

                string name = head._1;
                string infix = null;
                string word = null;
                if (name.Equals("+")) {
                    infix = " + ";
                    word = "add(";
                } else if (name.Equals("*")) {
                    infix = " * ";
                    word = "mult(";
                } else if (name.Equals("-")) {
                    infix = " - ";
                    word = "sub(";
                }

                if (infix != null && arguments != null && arguments._2 != null && arguments._2._2 == null) {
                    Data left = arguments._1;
                    Data right = arguments._2._1;
                    if (!prefix) {
                        return "(" + iz(false, left) + infix + iz(false, right) + ")";
                    }

                    return word + iz(true, left) + ", " + iz(true, right) + ")";
                }

                // A one-argument "s" prints as "s(...)" or, in prefix form, "succ(...)". Any other
                // application prints its head through hv and its arguments, each formatted with
                // the same prefix, joined by ", ".
                if (name.Equals("s") && arguments != null && arguments._2 == null) {
                    if (!prefix) {
                        return "s(" + iz(false, arguments._1) + ")";
                    }

                    return "succ(" + iz(true, arguments._1) + ")";
                }

                string text = hv.v(head);
                Fun format = new Clos_cb(prefix);
                Tuple2_m parts = km(format, arguments);
                return text + "(" + kl(", ", parts) + ")";
            }

            case 2: {
                return "0";
            }

            default: {
                Con2_a variable = term as Con2_a;
                return hv.v(new Tuple2_h(variable._1, variable._2));
            }
        }
    }

    /// <summary>
    /// Builds a message of the form "replacing A with B", each list printed through jb.
    /// </summary>
    internal static string ja(Tuple2_ar from, Tuple2_ar to) {
        string text = jb(from);
        text = "replacing " + text;
        text += " with ";
        text += jb(to);
        return text;
    }

    internal static string jb(Tuple2_ar list) {
        Tuple2_m parts = pb(list);
        return lw(parts);
    }

    /// <summary>
    /// Reports an error at a source span on bj as "file:line.col-line.col: message" and returns,
    /// so the caller can go on. Every report sets bl, which makes the run fail at its end.
    /// </summary>
    internal static void jc(string file, Tuple2_l from, Tuple2_l to, string message) {
        bl._1 = true;
        // Each position is a (line, column) pair printed through iv, so a span from (3, 5) to (3,
        // 9) reads "3.5-3.9".
        string span = iv(from._1) + "." + iv(from._2) + "-" + iv(to._1) + "." + iv(to._2);
        bj.WriteLine(file + ":" + span + ": " + message);
    }

    /// <summary>
    /// Wraps function in Clos_t and folds it over list with lh, starting from an empty result.
    /// </summary>
    internal static Tuple2_aq jd(Tuple2_i list, Fun function) {
        Fun wrapped = new Clos_t(function);
        return lh(wrapped, null, list);
    }

    /// <summary>
    /// Empty list gives rest unchanged. Otherwise only the head of list is used: it is put in front
    /// of rest after rest is filtered with jx, using a test built from equal and that head.
    /// </summary>
    internal static Tuple2_ac je(Fun equal, Tuple2_ac list, Tuple2_ac rest) {
        if (list == null) {
            return rest;
        }

        Tuple2_h head = list._1;
        Fun test = new Clos_cg(equal, head);
        return new Tuple2_ac(head, jx(test, rest));
    }

    /// <summary>
    /// Looks key up through lookup.Y. An entry whose name is empty counts as not found, the same as
    /// a null entry.
    /// </summary>
    internal static Tuple2_h jf(Fun lookup, int key) {
        Tuple2_h entry = lookup.Y(key);
        if (entry == null || entry._1.Equals("")) {
            return null;
        }

        return entry;
    }

    /// <summary>
    /// Replaces the variable (name, index) with replacement throughout a formula. nat and equation
    /// formulas substitute into their terms through jn, and any other con is returned as is.
    /// </summary>
    internal static Data jg(string name, int index, Data replacement, Data formula) {
        switch (formula.con) {
            case 1: {
                Con1_a nat = formula as Con1_a;
                Data inner = jn(name, index, replacement, nat._1);
                return new Con1_a(inner, 1);
            }

            case 3: {
                Con4_a clause = formula as Con4_a;
                Tuple2_ac firstNames = clause._1;
                Tuple2_j firstParts = clause._2;
                Tuple2_ac secondNames = clause._3;
                Tuple2_j secondParts = clause._4;
                Tuple2_h variable = new Tuple2_h(name, index);
                // If the first name list binds the variable, the whole clause is returned
                // unchanged, second half included.
                if (jh(au, variable, firstNames)) {
                    return formula;
                }

                // New first names come from mapping each first name through Clos_k, which is given
                // the names hy.C reports for replacement. Each (old, new) pair is then applied to
                // firstParts one at a time through Clos_a.
                Tuple2_ac used = hy.C(replacement);
                Tuple2_ac renamedFirst = iq(new Clos_k(used), firstNames);
                Tuple2_ak renaming = ir(firstNames, renamedFirst, null);
                Fun renameFirst = new Clos_a();
                for (Tuple2_ak pairs = renaming; pairs != null; pairs = pairs._2) {
                    firstParts = renameFirst.F(new Tuple2_ai(pairs._1, firstParts));
                }

                Tuple2_ac renamedSecond;
                // When the second names do not bind the variable, they get new names the same way.
                // The second parts then get both the second and the first name pairs, joined by
                // nm. When the second names do bind it, the second half gets neither name pairs
                // nor substitution.
                if (!jh(au, variable, secondNames)) {
                    renamedSecond = iq(new Clos_bu(used), secondNames);
                    Tuple2_ak secondRenaming = ir(secondNames, renamedSecond, null);
                    Fun renameSecond = new Clos_j();
                    for (Tuple2_ak pairs = nm(secondRenaming, renaming); pairs != null; pairs = pairs._2) {
                        secondParts = renameSecond.F(new Tuple2_ai(pairs._1, secondParts));
                    }
                } else {
                    renamedSecond = secondNames;
                }

                // Substitution into the parts runs after all the new names are in place.
                firstParts = iy(new Clos_ci(replacement, index, name), firstParts);
                if (!jh(au, variable, secondNames)) {
                    secondParts = iy(new Clos_cj(replacement, index, name), secondParts);
                }

                return new Con4_a(renamedFirst, firstParts, renamedSecond, secondParts, 3);
            }

            case 4: {
                Con2_d equation = formula as Con2_d;
                Data left = jn(name, index, replacement, equation._1);
                Data right = jn(name, index, replacement, equation._2);
                return new Con2_d(left, right, 4);
            }

            default: {
                return formula;
            }
        }
    }

    /// <summary>
    /// True when any element of list matches name under equal, through a test built by Clos_cf.
    /// </summary>
    internal static bool jh(Fun equal, Tuple2_h name, Tuple2_ac list) {
        Fun test = new Clos_cf(name, equal);
        return mh(test, list);
    }

    /// <summary>
    /// Same membership check as jh, but with a test built by Clos_cr.
    /// </summary>
    internal static bool ji(Fun equal, Tuple2_ac list, Tuple2_h name) {
        Fun test = new Clos_cr(name, equal);
        return mh(test, list);
    }

    /// <summary>
    /// Keeps those elements of the first list that pass a test built from equal and the second
    /// list, then appends the second list after them with js.
    /// </summary>
    internal static Tuple2_ac jj(Fun equal, Tuple2_ah pair) {
        Tuple2_ac tail = pair._2;
        Fun test = new Clos_cs(equal, tail);
        Tuple2_ac head = jx(test, pair._1);
        return js(head, tail);
    }

    /// <summary>
    /// Substitutes each value for the name at the same position in body. The recursion substitutes
    /// the later names first and the head name last. Example: names [x, y] with values [1, 2] apply
    /// y := 2 through ka, then x := 1. Lists of unequal length set aq and throw gd.
    /// </summary>
    internal static Data jk(Tuple2_ac names, Tuple2_j values, Data body) {
        if (names == null) {
            if (values != null) {
                aq = " at FunTypeChecker:63.28-68";
                throw gd;
            }

            return body;
        }

        if (values == null) {
            aq = " at FunTypeChecker:63.28-68";
            throw gd;
        }

        Tuple2_h name = names._1;
        body = jk(names._2, values._2, body);
        return ka(name._1, name._2, values._1, body);
    }

    /// <summary>
    /// Right fold: the tail is folded first, and function then receives the pair (head, accumulated
    /// result). An empty list returns accumulator unchanged. Recursion depth equals the list
    /// length.
    /// </summary>
    internal static Tuple2_ac jl(Fun function, Tuple2_ac accumulator, Tuple2_ag list) {
        if (list == null) {
            return accumulator;
        }

        accumulator = jl(function, accumulator, list._2);
        return function.D(new Tuple2_ah(list._1, accumulator));
    }

    /// <summary>
    /// Same right fold as jl, over Tuple2_at lists, passing (head, result) pairs to function.ai.
    /// </summary>
    internal static Tuple2_aq jm(Fun function, Tuple2_aq accumulator, Tuple2_at list) {
        if (list == null) {
            return accumulator;
        }

        accumulator = jm(function, accumulator, list._2);
        return function.ai(new Tuple2_bd(list._1, accumulator));
    }

    /// <summary>
    /// Substitutes replacement for the variable (name, index) in a term. Constants of con 2 are
    /// returned unchanged.
    /// </summary>
    internal static Data jn(string name, int index, Data replacement, Data term) {
        switch (term.con) {
            case 1: {
                Con2_b application = term as Con2_b;
                Tuple2_h head = application._1;
                string newName = head._1;
                int newIndex = head._2;
                // When replacement is itself a variable (con 0), an application head with the same
                // name and index is renamed to it too. So symbol names are replaced as well as
                // argument variables. Arguments are always substituted recursively through
                // Clos_ch.
                if (replacement.con == 0) {
                    Con2_a target = replacement as Con2_a;
                    if (name.Equals(head._1) && index == head._2) {
                        newName = target._1;
                        newIndex = target._2;
                    }
                }

                Fun substitute = new Clos_ch(replacement, index, name);
                Tuple2_j arguments = iy(substitute, application._2);
                return new Con2_b(new Tuple2_h(newName, newIndex), arguments, 1);
            }

            case 2: {
                return term;
            }

            // Every other con is read as a Con2_a variable, and only an exact name and index match
            // is replaced.
            default: {
                Con2_a variable = term as Con2_a;
                if (name.Equals(variable._1) && index == variable._2) {
                    return replacement;
                }

                return term;
            }
        }
    }

    /// <summary>
    /// Finds the first binding whose key passes the Clos_cr test built from key and equal, and
    /// returns its value wrapped in Tuple1_c. If no binding matches, it returns null.
    /// </summary>
    internal static Tuple1_c jo(Fun equal, Tuple2_h key, Tuple2_ad list) {
        Fun test = new Clos_cr(key, equal);
        Tuple2_x found = null;
        while (list != null) {
            if (test.J(list._1)) {
                found = list._1;
                break;
            }

            list = list._2;
        }

        if (found != null) {
            return new Tuple1_c(found._2);
        }

        return null;
    }

    /// <summary>
    /// True as soon as any binding passes the Clos_cf test built from key and equal, and false for
    /// an empty list.
    /// </summary>
    internal static bool jp(Fun equal, Tuple2_h key, Tuple2_ad list) {
        Fun test = new Clos_cf(key, equal);
        while (list != null) {
            if (test.J(list._1)) {
                return true;
            }

            list = list._2;
        }

        return false;
    }

    /// <summary>
    /// Maps each binding through Clos_a using om and returns the resulting term list.
    /// </summary>
    internal static Tuple2_j jq(Tuple2_ad list) {
        Clos_a select = new Clos_a();
        return om(select, list);
    }

    /// <summary>
    /// Applies each binding as a jg substitution. The recursion handles the last binding first and
    /// the head binding last. Example: [(x, a), (y, b)] substitutes y := b, then x := a into that
    /// result.
    /// </summary>
    internal static Data jr(Tuple2_ad bindings, Data formula) {
        if (bindings == null) {
            return formula;
        }

        Tuple2_x binding = bindings._1;
        Tuple2_h variable = binding._1;
        formula = jr(bindings._2, formula);
        return jg(variable._1, variable._2, binding._2, formula);
    }

    /// <summary>
    /// Appends second after first by rebuilding first's cells; second is shared, not copied.
    /// Recursion depth equals the length of first, and an empty first returns second itself.
    /// </summary>
    internal static Tuple2_ac js(Tuple2_ac first, Tuple2_ac second) {
        if (first == null) {
            return second;
        }

        second = js(first._2, second);
        return new Tuple2_ac(first._1, second);
    }
}
}
