/*
 * Holds closure classes that override virtual methods of Fun, and the Data classes whose con field
 * tells which constructor case a value is. Clos_ec is the lexer. It reads a TextReader once and
 * returns tokens as a Tuple2_f made of a terminal number and a Tuple3_a of value, start and end.
 * Clos_j.ae and Clos_n.ah pull tokens on demand through Tuple1_c cells. A cell first holds the
 * lexer (con 1) and is then overwritten with the token and the next cell. Clos_s and the closures
 * after it build Data trees by calling k, j, s and the like on one or two sub-closures. Shared
 * mutable state lives in Globals fields such as hg, hh, hj, hl and hw.
 */
using System;

namespace ap {
internal sealed class Clos_dz : Fun
{
   internal Tuple2_a _1;
   internal Clos_dz(Tuple2_a _1)
   {
      this._1 = _1;
   }
   /// <summary>
   /// Returns Globals.kb's result when it is not null. Otherwise it returns a new pair of the empty
   /// string and viwl, so this method never returns null.
   /// </summary>
   internal sealed override Tuple2_h Y(int viwl)
   {
      Tuple2_h at = Globals.kb(_1,viwl);
      bool bp = at == null;
      if(! bp)
         return at;
      return new Tuple2_h(""
         ,viwl);
   }
}
internal sealed class Clos_e : Fun
{
   internal Clos_e()
   {
   }
   internal sealed override string w(Data vgqv)
   {
      return Globals.iz(false,vgqv);
   }
   /// <summary>
   /// Always false. Clos_f, Clos_g and Clos_h instead test the terminal number of a token built by
   /// the argument.
   /// </summary>
   internal sealed override bool an(Fun vksa)
   {
      return false;
   }
   internal sealed override Tuple2_h z(Tuple2_x vdog)
   {
      return vdog._1;
   }
   /// <summary>
   /// Unpacks two name pairs and builds a Clos_ck from the first name's number, then its string,
   /// then a tag-0 Con2_a made from the second name. Globals.iy then gets that closure with the
   /// list vcqe._2.
   /// </summary>
   internal sealed override Tuple2_j F(Tuple2_ai vcqe)
   {
      Tuple2_aj av = vcqe._1;
      Tuple2_h bq = av._2;
      Tuple2_h cr = av._1;
      Clos_ck Barg271 = new Clos_ck(
         cr._2
         ,cr._1
         ,new Con2_a(bq._1
            ,bq._2
            ,0));
      Fun cs = Barg271;
      return Globals.iy(cs,vcqe._2);
   }
   /// <summary>
   /// Tag 0 is the tag that Clos_j.c's default case reads as a Con2_a name, so the value compares
   /// by string and number.
   /// </summary>
   internal sealed override Data R(Tuple2_h vhmp)
   {
      return new Con2_a(vhmp._1,vhmp._2,0);
   }
   internal sealed override Data I(Tuple2_x vfph)
   {
      return vfph._2;
   }
   /// <summary>
   /// Keeps the name and passes only the data part through Globals.ib.E.
   /// </summary>
   internal sealed override Tuple2_x G(Tuple2_x vfsq)
   {
      Data au = Globals.ib.E(vfsq._2);
      return new Tuple2_x(vfsq._1
         ,au);
   }
   /// <summary>
   /// Passes 2 to Globals.jw; Clos_f passes 3.
   /// </summary>
   internal sealed override Tuple2_aq ag(Tuple2_p vjzy)
   {
      return Globals.jw(2,vjzy);
   }
   /// <summary>
   /// Combines the two halves of vesc through Globals.je, with Globals.au as the first argument.
   /// </summary>
   internal sealed override Tuple2_ac D(Tuple2_ah vesc)
   {
      return Globals.je(
         Globals.au
         ,vesc._1
         ,vesc._2);
   }
}
internal sealed class Clos_ea : Fun
{
   internal double _1;
   internal Clos_ea(double _1)
   {
      this._1 = _1;
   }
   /// <summary>
   /// Returns the double captured at construction.
   /// </summary>
   internal sealed override double Z()
   {
      return _1;
   }
}
/// <summary>
/// Holds an int that aa returns. The lexer wraps each numeric literal's value in one of these.
/// </summary>
internal sealed class Clos_eb : Fun
{
   internal int _1;
   internal sealed override Tuple2_aq ak(Tuple2_aq vkaq)
   {
      Tuple6_a av = vkaq._1;
Tuple2_aq bq;
// The head is kept as a one-element list only when its fifth field equals _1; otherwise cr is
// null. Either way Globals.kc combines cr with the tail vkaq._2.
if(!( av._5 == _1))
{bq = null;
}else
{
 bq = new Tuple2_aq(av,(Tuple2_aq)null);
}Tuple2_aq cr = bq;
      return Globals.kc(cr,vkaq._2);
   }
   internal sealed override int aa()
   {
      return _1;
   }
   internal Clos_eb(int _1)
   {
      this._1 = _1;
   }
}
internal sealed class Clos_ec : Fun
{
   internal System.IO.TextReader _1;
   internal Tuple1_h _2;
   internal Tuple1_d _3;
   internal Tuple1_e _4;
   internal Tuple1_e _5;
   internal Tuple1_e _6;
   internal Tuple1_b _7;
   internal Tuple1_e _8;
   /// <summary>
   /// Every field persists between calls to U, so the read position, the comment state and the
   /// read-once flag carry over from one token to the next.
   /// </summary>
   internal Clos_ec(System.IO.TextReader _1,Tuple1_h _2,Tuple1_d _3,Tuple1_e _4
      ,Tuple1_e _5,Tuple1_e _6,Tuple1_b _7,Tuple1_e _8)
   {
      this._1 = _1;
      this._2 = _2;
      this._3 = _3;
      this._4 = _4;
      this._5 = _5;
      this._6 = _6;
      this._7 = _7;
      this._8 = _8;
   }
   /// <summary>
   /// The lexer: gives the next token. The first call reads the whole input into the buffer _3
   /// (length _4); _5 is the index of the next character and _6 the position of the buffer's
   /// start, so the first character is at 2 as in ML-Lex, and a token spans from its position to
   /// that plus its length. _8 is the start state: 1 in the text, 2 inside a comment, whose
   /// nesting depth is Globals.hj and whose start is Globals.hl. Each newline adds a line to
   /// Globals.hg and its position to Globals.hh. An illegal character is reported and skipped;
   /// at the end of the input it gives EOF, again on every later call.
   /// </summary>
   internal sealed override Tuple2_f U()
   {
      // Runs while _7 is false. _6 advances by the old index before _5 is reset to 0, so positions
      // in the new buffer continue from where the previous one ended. Setting _7 means ReadToEnd
      // runs only once.
      if(! _7._1)
      {
      _6._1 = _6._1 + _5._1;
      _3._1 = _1.ReadToEnd();
      _4._1 = _3._1.Length;
      _5._1 = 0;
      _7._1 = true;
      }
      string yyb = _3._1;
      int yybl = _4._1;
      // Skipped input (newlines, characters accepted by kh, comment text, illegal characters)
      // loops back with continue. The loop leaves only by returning a token or end of input.
      while(true)
      {
      int i0 = _5._1;
      // Absolute position is the buffer base plus the index. For example, base 2 and index 5 give
      // position 7.
      int yypos = _6._1 + i0;
      if(i0 >= yybl)
      {
         // Resetting the state to 1 makes the unterminated-comment message appear once. The span
         // hl..hl+2 covers the two opening characters.
         if(_8._1 == 2)
         {
         _8._1 = 1;
         Globals.ke(Globals.hl._1,Globals.hl._1 + 2,"unterminated comment");
         }
         return new Tuple2_f(1,new Tuple3_a(Globals.fi,yypos,yypos));
      }
      char au = yyb[i0];
      // Past the last character the lookahead is '\0', so every two-character check fails there
      // instead of reading past the buffer.
      char av = i0 + 1 < yybl ? yyb[i0 + 1] : '\0';
      int i = i0 + 1;
      // Newlines are handled before the comment-state test, so lines are counted inside comments
      // too. hh gets a new cell in front, so the most recent line start comes first.
      if(au == '\n')
      {
         Globals.hg._1 = Globals.hg._1 + 1;
         Globals.hh._1 = new Tuple2_k(yypos,Globals.hh._1);
         _5._1 = i;
         continue;
      }
      // Inside a comment, "(*" and "*)" each consume both characters and change the depth by one.
      // Any other character is skipped alone. For "(* a (* b *) c *)" the depth goes 1, 2, 1, 0,
      // and the state returns to 1 at the last "*)".
      if(_8._1 == 2)
      {
         if(au == '(' && av == '*')
         {
         Globals.hj._1 = Globals.hj._1 + 1;
         i++;
         }
         else if(au == '*' && av == ')')
         {
         Globals.hj._1 = Globals.hj._1 - 1;
         i++;
         if(Globals.hj._1 == 0)
            _8._1 = 1;
         }
         _5._1 = i;
         continue;
      }
      // Characters for which Globals.kh holds are dropped without producing a token.
      if(Globals.kh(au))
      {
         _5._1 = i;
         continue;
      }
      string yytext;
      // An identifier is a letter followed by letters, digits, '_' or '\''. For example, "x1'"
      // becomes one token of length 3.
      if((au >= 'a' && au <= 'z') || (au >= 'A' && au <= 'Z'))
      {
         while(i < yybl && ((yyb[i] >= 'a' && yyb[i] <= 'z') || (yyb[i] >= 'A' && yyb[i] <= 'Z')
            || (yyb[i] >= '0' && yyb[i] <= '9') || yyb[i] == '_' || yyb[i] == '\''))
            i++;
         _5._1 = i;
         yytext = yyb.Substring(i0,i - i0);
         // bq carries the identifier text so it can be matched against keyword entries; cr is the
         // token's span.
         Clos_dr bq = new Clos_dr(yytext);
         Tuple2_l cr = new Tuple2_l(yypos,yypos + yytext.Length);
         // A keyword is made by the constructor the table hp holds for it.
         for(Tuple2_v cs = Globals.hp; cs != null; cs = cs._2)
         {
            // The first matching entry's constructor turns the span into the token. If nothing
            // matches, the identifier becomes terminal 2, its closure wrapped in a tag-0 Con1_b.
            if(bq.V(cs._1))
               return cs._1._2.t(cr);
         }
         return new Tuple2_f(2,new Tuple3_a(new Con1_b(bq,0),cr._1,cr._2));
      }
      // A run of decimal digits becomes terminal 3. Its value, from Globals.ki, is wrapped in
      // Clos_eb under tag 26; for example, "042" spans three positions.
      if(au >= '0' && au <= '9')
      {
         while(i < yybl && yyb[i] >= '0' && yyb[i] <= '9')
            i++;
         _5._1 = i;
         yytext = yyb.Substring(i0,i - i0);
         int ct = Globals.ki(yytext)._1;
         return new Tuple2_f(3,new Tuple3_a(new Con1_b(new Clos_eb(ct),26),yypos,yypos + yytext.Length));
      }
      int term;
      switch(au)
      {
         case '(':
         // "(*" opens a comment with depth 1. Its start goes to hl for a later
         // unterminated-comment message, and both characters are skipped. Nesting deeper than this
         // is counted in state 2.
         if(av == '*')
         {
            _8._1 = 2;
            Globals.hj._1 = 1;
            Globals.hl._1 = yypos;
            _5._1 = i + 1;
            continue;
         }
         term = 8;
         break;
         case ')': term = 9; break;
         case '{': term = 11; break;
         case '}': term = 12; break;
         case '[': term = 13; break;
         case ']': term = 14; break;
         case ',': term = 15; break;
         case ';': term = 16; break;
         // Longest match: ":=" gives 18, "::" gives 30, and a lone ':' gives 17. The two-character
         // forms consume their second character with i++.
         case ':':
         if(av == '=')
         {
            term = 18;
            i++;
         }
         else if(av == ':')
         {
            term = 30;
            i++;
         }
         else
            term = 17;
         break;
         case '=': term = 19; break;
         case '<':
         // "<=" gives 21, "<-" gives 29, and a lone '<' gives 20.
         if(av == '=')
         {
            term = 21;
            i++;
         }
         else if(av == '-')
         {
            term = 29;
            i++;
         }
         else
            term = 20;
         break;
         case '+': term = 22; break;
         case '-': term = 23; break;
         case '*': term = 24; break;
         case '/': term = 25; break;
         case '~': term = 26; break;
         case '$': term = 27; break;
         case '|':
         // '|' is accepted only as "|>" (28) or "|-" (33). A lone '|' gets term -1 and is reported
         // as illegal.
         if(av == '>')
         {
            term = 28;
            i++;
         }
         else if(av == '-')
         {
            term = 33;
            i++;
         }
         else
            term = -1;
         break;
         case '>':
         // '>' is accepted only as ">>" (31); a single '>' is illegal.
         if(av == '>')
         {
            term = 31;
            i++;
         }
         else
            term = -1;
         break;
         case '_': term = 32; break;
         case '\\': term = 34; break;
         case '.': term = 35; break;
         default: term = -1; break;
      }
      // The index moves past the token or the illegal character before the check, so an illegal
      // character is skipped, not rescanned.
      _5._1 = i;
      if(term < 0)
      {
         // For an illegal character i is i0 + 1, so yytext and the reported span cover one
         // character.
         yytext = yyb.Substring(i0,i - i0);
         Globals.ke(yypos,yypos + yytext.Length,"illegal character " + yytext);
         continue;
      }
      // Punctuation tokens carry Globals.fi as value, and their end is base plus the new index.
      // For example, ":=" at position 10 spans 10..12.
      return new Tuple2_f(term,new Tuple3_a(Globals.fi,yypos,_6._1 + i));
      }
   }
}
/// <summary>
/// Same shape as Clos_e, except that F builds Clos_cl, an tests a token's terminal and ag passes 3
/// to Globals.jw.
/// </summary>
internal sealed class Clos_f : Fun
{
   internal Clos_f()
   {
   }
   internal sealed override Tuple2_h z(Tuple2_x vdrl)
   {
      return vdrl._1;
   }
   internal sealed override Data R(Tuple2_h vhmx)
   {
      return new Con2_a(vhmx._1,vhmx._2,0);
   }
   internal sealed override Data I(Tuple2_x vfvj)
   {
      return vfvj._2;
   }
   internal sealed override Tuple2_ac D(Tuple2_ah veso)
   {
      return Globals.je(
         Globals.au
         ,veso._1
         ,veso._2);
   }
   internal sealed override string w(Data vgtu)
   {
      return Globals.iz(false,vgtu);
   }
   internal sealed override Tuple2_j F(Tuple2_ai vcrc)
   {
      Tuple2_aj av = vcrc._1;
      Tuple2_h bq = av._2;
      Tuple2_h cr = av._1;
      Clos_cl Barg274 = new Clos_cl(
         cr._2
         ,cr._1
         ,new Con2_a(bq._1
            ,bq._2
            ,0));
      Fun cs = Barg274;
      return Globals.iy(cs,vcrc._2);
   }
   internal sealed override Tuple2_x G(Tuple2_x vftw)
   {
      Data au = Globals.ib.E(vftw._2);
      return new Tuple2_x(vftw._1
         ,au);
   }
   /// <summary>
   /// Asks the argument to build a token from Globals.fl and reports whether its terminal number
   /// equals Globals.hq.
   /// </summary>
   internal sealed override bool an(Fun vksc)
   {
      Tuple2_f av = vksc.t(Globals.fl);
      bool bq = av._1 == Globals.hq;
      return bq;
   }
   internal sealed override Tuple2_aq ag(Tuple2_p vkab)
   {
      return Globals.jw(3,vkab);
   }
}
/// <summary>
/// Same shape as Clos_f, but F builds Clos_cm, and it has no R, w or ag.
/// </summary>
internal sealed class Clos_g : Fun
{
   internal Clos_g()
   {
   }
   internal sealed override Tuple2_x G(Tuple2_x vfvc)
   {
      Data au = Globals.ib.E(vfvc._2);
      return new Tuple2_x(vfvc._1
         ,au);
   }
   internal sealed override Tuple2_h z(Tuple2_x vdtl)
   {
      return vdtl._1;
   }
   internal sealed override Tuple2_ac D(Tuple2_ah veyj)
   {
      return Globals.je(
         Globals.au
         ,veyj._1
         ,veyj._2);
   }
   internal sealed override bool an(Fun vksg)
   {
      Tuple2_f av = vksg.t(Globals.fl);
      bool bq = av._1 == Globals.hq;
      return bq;
   }
   internal sealed override Data I(Tuple2_x vhqe)
   {
      return vhqe._2;
   }
   internal sealed override Tuple2_j F(Tuple2_ai vcsj)
   {
      Tuple2_aj av = vcsj._1;
      Tuple2_h bq = av._2;
      Tuple2_h cr = av._1;
      Clos_cm Barg277 = new Clos_cm(
         cr._2
         ,cr._1
         ,new Con2_a(bq._1
            ,bq._2
            ,0));
      Fun cs = Barg277;
      return Globals.iy(cs,vcsj._2);
   }
}
/// <summary>
/// Like Clos_g, but F builds Clos_cn, and an compares the terminal with Globals.hr instead of hq.
/// </summary>
internal sealed class Clos_h : Fun
{
   internal Clos_h()
   {
   }
   internal sealed override Tuple2_ac D(Tuple2_ah veyq)
   {
      return Globals.je(
         Globals.au
         ,veyq._1
         ,veyq._2);
   }
   internal sealed override Tuple2_h z(Tuple2_x vdys)
   {
      return vdys._1;
   }
   internal sealed override Tuple2_j F(Tuple2_ai vcth)
   {
      Tuple2_aj av = vcth._1;
      Tuple2_h bq = av._2;
      Tuple2_h cr = av._1;
      Clos_cn Barg280 = new Clos_cn(
         cr._2
         ,cr._1
         ,new Con2_a(bq._1
            ,bq._2
            ,0));
      Fun cs = Barg280;
      return Globals.iy(cs,vcth._2);
   }
   internal sealed override bool an(Fun vksk)
   {
      Tuple2_f av = vksk.t(Globals.fl);
      bool bq = av._1 == Globals.hr;
      return bq;
   }
   internal sealed override Data I(Tuple2_x vhtn)
   {
      return vhtn._2;
   }
   internal sealed override Tuple2_x G(Tuple2_x vgbq)
   {
      Data au = Globals.ib.E(vgbq._2);
      return new Tuple2_x(vgbq._1
         ,au);
   }
}
internal sealed class Clos_i : Fun
{
   internal int _1;
   internal Tuple2_g _2;
   internal Tuple2_e _3;
   internal int _4;
   internal Tuple3_a _5;
   internal Clos_i(int _1,Tuple2_g _2,Tuple2_e _3,int _4,Tuple3_a _5)
   {
      this._1 = _1;
      this._2 = _2;
      this._3 = _3;
      this._4 = _4;
      this._5 = _5;
   }
   /// <summary>
   /// Wraps vjuo and the stored span into a one-token list. It then calls Globals.kj with null in
   /// the fourth place and _4 in both of the last two places.
   /// </summary>
   internal sealed override Tuple2_aq ah(int vjuo)
   {
      int au = _4;
      return Globals.kj(
         _1
         ,new Tuple2_ar(new Tuple2_f(vjuo,_5),null)
         ,_2
         ,(Tuple2_ar)null
         ,_3
         ,au
         ,au);
   }
}
internal sealed class Clos_j : Fun
{
   internal Clos_j()
   {
   }
   /// <summary>
   /// Unpacks the token cr and its cell ct from vjus; cv and cw are the token's start and end.
   /// </summary>
   internal sealed override Tuple2_aq ag(Tuple2_p vjus)
   {
      int au = vjus._2;
      Tuple2_d av = vjus._1;
      Tuple2_g bq = av._2;
      Tuple2_f cr = bq._1;
      Tuple2_e cs = av._1;
      Tuple1_c ct = bq._2;
      Tuple3_a cu = cr._2;
      int cv = cu._2;
      int cw = cu._3;
bool cx;
// Terminal 1 is what the lexer returns at end of input. For that token the method returns null.
// For any other token it builds Clos_n holding the token and an empty span at the token's end, and
// hands it to Globals.jd with Globals.bz.
if(!( cr._1 == 1))
{cx = false;
}else
{
 cx = true;
}bool cy = cx;
      if(! cy)
      {
      Clos_n Barg283 = new Clos_n(au
         ,cs
         ,ct
         ,cv
         ,cw
         ,new Tuple2_ar(cr,(Tuple2_ar)null)
         ,new Tuple3_a(Globals.fi
            ,cw
            ,cw));
      Fun cz = Barg283;
         return Globals.jd(Globals.bz,cz);
      }
      return null;
   }
   internal sealed override Tuple2_x G(Tuple2_x vfnj)
   {
      Data au = Globals.ib.E(vfnj._2);
      return new Tuple2_x(vfnj._1
         ,au);
   }
   /// <summary>
   /// Prints by con: 1 is a name, 2 is "nat(...)", 3 is "$", 4 is an Exists form, 5 is an equation,
   /// and anything else is a Forall implication. These cases cast to different classes from the
   /// ones c and C use for the same tag numbers.
   /// </summary>
   internal sealed override string w(Data vgdk)
   {int ea = vgdk.con;
      switch(ea)
      {
         case 1:
         {
      Con2_a eb = (Con2_a) vgdk;
      return Globals.hv.v(new Tuple2_h(eb._1,eb._2));
         }
         case 2:
         {
      Con1_a ec = (Con1_a) vgdk;
      string ed = "nat" + "(";
      string ee = Globals.iz(false,ec._1);
      ed = ed + ee;
      ed = ed + ")";
      return ed;
         }
         case 3:
      return "$";
         case 4:
         {
      Con2_c am = (Con2_c) vgdk;
      Tuple2_ac af = am._1;
      Tuple2_j an = am._2;
bool ao;
if(!( af == (Tuple2_ac)null))
{ao = false;
}else
{
 ao = true;
}bool ap = ao;
      // With no binders only the parenthesised part is printed. With two binders the result is
      // "Exists " plus the two names joined by ",", then ".", then the conjuncts joined by " & "
      // in parentheses.
      string aq;
      Tuple2_m ar;
      if(! ap)
      {ar = Globals.kk(Globals.hv,af);
         aq = Globals.kl(",",ar);
         aq = "Exists " + aq;
         aq = aq + ".";
      }else
      {
         aq = "";
      }
      aq = aq + "(";
      // Each conjunct is printed by this same method through Globals.km, so nested formulas
      // recurse.
      ar = Globals.km(this,an);
      string al = Globals.kl(" & ",ar);
      aq = aq + al;
      aq = aq + ")";
      return aq;
         }
         case 5:
         {
      Con2_d eq = (Con2_d) vgdk;
      string at = Globals.iz(false,eq._1);
      at = at + " = ";
      string au = Globals.iz(false,eq._2);
      at = at + au;
      return at;
         }
         default:
         {
      Con3_a ef = (Con3_a) vgdk;
      Tuple2_ac af = ef._1;
      // vgdk is reused for the premise, and both the premise and the conclusion are printed by
      // recursive calls to w.
      vgdk = ef._2;
      Data ag = ef._3;
bool ah;
if(!( af == (Tuple2_ac)null))
{ah = false;
}else
{
 ah = true;
}bool ai = ah;
      string aj;
      Tuple2_m ak;
      if(! ai)
      {ak = Globals.kk(Globals.hv,af);
         aj = Globals.kl(",",ak);
         aj = "Forall " + aj;
         aj = aj + ".";
      }else
      {
         aj = "";
      }
      aj = aj + "(";
      string al = w(vgdk);
      aj = aj + al;
      aj = aj + " => ";
      al = w(ag);
      aj = aj + al;
      aj = aj + ")";
      return aj;
         }
      }
   }
   /// <summary>
   /// Builds a tag-2 Con2_a from the name and passes the data part through Globals.ib.E.
   /// </summary>
   internal sealed override Tuple2_ab P(Tuple2_x vfry)
   {
      Tuple2_h av = vfry._1;
      Data bq = Globals.ib.E(vfry._2);
      return new Tuple2_ab(new Con2_a(av._1,av._2,2)
         ,bq);
   }
   internal sealed override Tuple2_x L(Data veuy)
   {
      return new Tuple2_x(Globals.fp,veuy);
   }
   internal sealed override Data R(Tuple2_h vhky)
   {
      return new Con2_a(vhky._1,vhky._2,0);
   }
   internal sealed override Tuple2_h z(Tuple2_x vdcu)
   {
      return vdcu._1;
   }
   /// <summary>
   /// Wraps the printed name in "?" and "."; a name printed as "n" becomes "?n.".
   /// </summary>
   internal sealed override string v(Tuple2_h vdlg)
   {
      string av = Globals.hv.v(vdlg);
      av = "?" + av;
      av = av + ".";
      return av;
   }
   internal sealed override Tuple2_ac D(Tuple2_ah vcfr)
   {
      return Globals.je(
         Globals.au
         ,vcfr._1
         ,vcfr._2);
   }
   /// <summary>
   /// Free term variables of a formula. A clause binds its first names in both parts and its
   /// second names in the second part; an assertion variable and $ have none.
   /// </summary>
   internal sealed override Tuple2_ac C(Data vhgq)
   {
      switch(vhgq.con)
      {
         case 1:
         {
      // An assertion variable's free variables come from Globals.hy.C on its content.
      Con1_a au = (Con1_a) vhgq;
      return Globals.hy.C(au._1);
         }
         case 3:
         {
      Con4_a av = (Con4_a) vhgq;
      // The first part's free variables are merged through Globals.jl with Clos_bv, then passed to
      // Globals.jx with Clos_k(av._1). Clos_k.A is false exactly for names found in av._1.
      Tuple2_ac bq = Globals.jl(new Clos_bv(),null,Globals.im(this,av._2));
      bq = Globals.jx(new Clos_k(av._1),bq);
      // The second part goes through the same merge but with Clos_l, which checks names against
      // Globals.js of both binder lists.
      Tuple2_ac cr = Globals.jl(new Clos_bv(),null,Globals.im(this,av._4));
      cr = Globals.jx(new Clos_l(av._3,av._1),cr);
      return Globals.jj(Globals.au,new Tuple2_ah(bq,cr));
         }
         case 4:
         {
      Con2_d cs = (Con2_d) vhgq;
      Tuple2_ah ct = new Tuple2_ah(Globals.hy.C(cs._1),Globals.hy.C(cs._2));
      return Globals.jj(Globals.au,ct);
         }
      }
      // Other tags give null, which ends a Tuple2_ac list, so they have no free variables.
      return (Tuple2_ac)null;
   }
   internal sealed override Tuple2_j F(Tuple2_ai vckm)
   {
      Tuple2_aj av = vckm._1;
      Tuple2_h bq = av._2;
      Tuple2_h cr = av._1;
      string cs = cr._1;
      string ct = bq._1;
bool cu;
// Two names are equal only when both the string and the number match.
if(!(  cs.Equals(ct)))
{cu = false;
}else
{
 cu = cr._2 == bq._2;
}bool cv = cu;
      Tuple2_j cw = vckm._2;
      // Equal names leave the list untouched. Otherwise every element goes through Clos_m, which
      // calls Globals.jg with the first name's string and number and the second name as a tag-0
      // Con2_a.
      if(! cv)
      {
      Clos_m Barg286 = new Clos_m(
         cs
         ,cr._2
         ,new Con2_a(ct
            ,bq._2
            ,0));
      Fun cx = Barg286;
         return Globals.iy(cx,cw);
      }
      return cw;
   }
   /// <summary>
   /// Null, the empty Tuple2_j list.
   /// </summary>
   internal sealed override Tuple2_j j()
   {
      return (Tuple2_j)null;
   }
   /// <summary>
   /// The token cell is forced on first access. When it still holds the lexer (con 1), U runs once,
   /// and the cell is overwritten with Con2_e made of that token and a new cell that holds the same
   /// lexer. Later reads of the same cell return the cached token without lexing again, and the
   /// next token is pulled only when the new cell is read.
   /// </summary>
   internal sealed override Tuple2_g ae(Tuple2_ap vkef)
   {
      Tuple1_c av = vkef._2._2;
      Data bq = av._1;
      if(bq.con == 1)
      {
      Con1_b cq = (Con1_b) bq;
      Tuple2_f ct = cq._1.U();
      Tuple1_c cu = new Tuple1_c(bq);
      av._1 = new Con2_e(ct,cu,0);
      return new Tuple2_g(ct,cu);
      }
      Con2_e cv = (Con2_e) bq;
      return new Tuple2_g(cv._1,cv._2);
   }
   /// <summary>
   /// Checks for the verbose flag: any argument that starts with "-v", such as "-verbose", but
   /// "-version", which Clos_a.am checks.
   /// </summary>
   internal sealed override bool am(string vkpp)
   {
bool av;
if(!( vkpp.Equals("-version")))
{av = true;
}else
{
 av = false;
}bool bq = av;
      if(! bq)
      {
         return false;
      }
      // A string shorter than 2 cannot start with "-v", and Substring(0,2) would throw on it.
      if(vkpp.Length < 2)
         return false;
      vkpp = vkpp.Substring(0,2);
      bool cr = vkpp.Equals("-v");
      return cr;
   }
   /// <summary>
   /// Prints the name in braces, followed by the pair's string part.
   /// </summary>
   internal sealed override string x(Tuple2_af vbpm)
   {
      string au = Globals.hv.v(vbpm._1);
      au = "{" + au;
      au = au + "}";
      au = au + vbpm._2;
      return au;
   }
   /// <summary>
   /// Turns a span into a token with terminal 6 and value Globals.fi. This is the span-in,
   /// token-out shape that the lexer's keyword entries are called with.
   /// </summary>
   internal sealed override Tuple2_f t(Tuple2_l vazd)
   {
      Tuple3_a au = new Tuple3_a(Globals.fi,vazd._1,vazd._2);
      return new Tuple2_f(6,au);
   }
   /// <summary>
   /// Copies the pair into a new Tuple2_ab and returns Globals.ia.H on it.
   /// </summary>
   internal sealed override bool H(Tuple2_ab veuo)
   {Tuple2_ab av = new Tuple2_ab(veuo._1,veuo._2);bool re = 
      Globals.ia.H(av);
      return re;
   }
   internal sealed override bool an(Fun vksi)
   {
      return false;
   }
   /// <summary>
   /// Structural equality switched on the left value's con. Each case first requires the right
   /// value to have the same con, then compares the parts in order and stops at the first mismatch.
   /// </summary>
   internal sealed override bool c(Data vfpf,Data vfpe)
   {int ea = vfpf.con;
      switch(ea)
      {
         case 1:
         {
      Con1_a ei = (Con1_a) vfpf;
      Data ej = ei._1;
      if(vfpe.con != 1)
         return false;
      Con1_a el = (Con1_a) vfpe;
      bool em = Globals.av.c(ej,el._1);
      return em;
         }
         case 2:
      // Tag 2 carries no payload, so any two tag-2 values are equal.
      return vfpe.con == 2;
         case 3:
         {
      Con4_a eo = (Con4_a) vfpf;
      Tuple2_ac ep = eo._1;
      Tuple2_j eq = eo._2;
      Tuple2_ac er = eo._3;
      Tuple2_j es = eo._4;
      if(vfpe.con != 3)
         return false;
      Con4_a eu = (Con4_a) vfpe;
      Tuple2_j ev = eu._2;
      Tuple2_ac ew = eu._3;
      Tuple2_j ex = eu._4;
      // Binder lists are compared with Globals.ip and bodies element by element with Globals.ij
      // using this method, first part first.
      bool ey = Globals.ip(ep,eu._1);
      if(! ey)
         return false;
      bool ez = Globals.ij(this,eq,ev);
      if(! ez)
         return false;
      bool fa = Globals.ip(er,ew);
      if(! fa)
         return false;
      bool fb = Globals.ij(this,es,ex);
      return fb;
         }
         case 4:
         {
      Con2_d fc = (Con2_d) vfpf;
      Data fd = fc._1;
      Data fe = fc._2;
      if(vfpe.con != 4)
         return false;
      Con2_d fg = (Con2_d) vfpe;
      bool fh = Globals.av.c(fd,fg._1);
      if(! fh)
         return false;
      bool fi = Globals.av.c(fe,fg._2);
      return fi;
         }
         default:
         {
      // Any other tag is read as a name: it equals a tag-0 right value with the same string and
      // number.
      Con2_a eb = (Con2_a) vfpf;
      string ec = eb._1;
      int ed = eb._2;
      if(vfpe.con != 0)
         return false;
      Con2_a ef = (Con2_a) vfpe;
      int eg = ef._2;
      bool eh = ec.Equals(ef._1);
      if(! eh)
         return false;
      return ed == eg;
         }
      }
   }
   internal sealed override string y(Tuple2_x vcwg)
   {
      // Prints the data with the flag true to Globals.iz, in braces.
      string au = Globals.iz(true,vcwg._2);
      au = "{" + au;
      au = au + "}";
      return au;
   }
   internal sealed override Tuple2_ab Q(Tuple2_aa vfvo)
   {
      Tuple2_ab au = vfvo._1;
      return Globals.ix(au._1,au._2);
   }
   internal sealed override Tuple2_ad o()
   {
      return (Tuple2_ad)null;
   }
   internal sealed override Data K(Tuple2_aa vfat)
   {
      return vfat._2;
   }
   internal sealed override Data I(Tuple2_x vezt)
   {
      return vezt._2;
   }
   /// <summary>
   /// A payload-free value with con 2, which c treats as equal to every other con-2 value.
   /// </summary>
   internal sealed override Data k()
   {
      return new Data(2);
   }
}
internal sealed class Clos_k : Fun
{
   internal Tuple2_ac _1;
   internal Clos_k(Tuple2_ac _1)
   {
      this._1 = _1;
   }
   /// <summary>
   /// True when Globals.jh does not find the name in _1.
   /// </summary>
   internal sealed override bool A(Tuple2_h vcfm)
   {
      bool av = true;
      bool bq = Globals.jh(Globals.au,vcfm,_1);
      if(bq == av)
      {
         return false;
      }
      return true;
   }
   /// <summary>
   /// A name found in _1 gets a new number from the global counter Globals.hw, which is incremented
   /// first. With hw at 7 the result is (name, 8), and hw stays 8, so every rename gets a number
   /// not handed out before by this counter.
   /// </summary>
   internal sealed override Tuple2_h B(Tuple2_h vcif)
   {
      bool bq = Globals.jh(Globals.au,vcif,_1);
      if(! bq)
      {
         return vcif;
      }
      int cr = Globals.hw._1;
      cr++;
      Globals.hw._1 = cr;
      cr = Globals.hw._1;
      return new Tuple2_h(vcif._1,cr);
   }
   /// <summary>
   /// True when the name is in _1, the opposite of A.
   /// </summary>
   internal sealed override bool J(Tuple2_x vfxy)
   {
      return Globals.jh(Globals.au,vfxy._1,_1);
   }
}
internal sealed class Clos_l : Fun
{
   internal Tuple2_ac _1;
   internal Tuple2_ac _2;
   internal Clos_l(Tuple2_ac _1,Tuple2_ac _2)
   {
      this._1 = _1;
      this._2 = _2;
   }
   /// <summary>
   /// True when the name is not in Globals.js(_2,_1).
   /// </summary>
   internal sealed override bool A(Tuple2_h vcfw)
   {
      bool cp = true;
      Tuple2_ac au = Globals.js(_2,_1);
      bool bq = Globals.jh(Globals.au,vcfw,au);
      if(bq == cp)
      {
         return false;
      }
      return true;
   }
}
internal sealed class Clos_m : Fun
{
   internal string _1;
   internal int _2;
   internal Data _3;
   internal Clos_m(string _1,int _2,Data _3)
   {
      this._1 = _1;
      this._2 = _2;
      this._3 = _3;
   }
   /// <summary>
   /// Applies Globals.jg with the stored name, number and replacement to one value.
   /// </summary>
   internal sealed override Data E(Data vcla)
   {
      return Globals.jg(_1,_2,_3,vcla);
   }
}
internal sealed class Clos_n : Fun
{
   internal int _1;
   internal Tuple2_e _2;
   internal Tuple1_c _3;
   internal int _4;
   internal int _5;
   internal Tuple2_ar _6;
   internal Tuple3_a _7;
   internal Clos_n(int _1,Tuple2_e _2,Tuple1_c _3,int _4,int _5,Tuple2_ar _6
      ,Tuple3_a _7)
   {
      this._1 = _1;
      this._2 = _2;
      this._3 = _3;
      this._4 = _4;
      this._5 = _5;
      this._6 = _6;
      this._7 = _7;
   }
   /// <summary>
   /// Forces the token cell _3 the same way Clos_j.ae does, so the token is lexed at most once. It
   /// then calls Globals.kj with the one-token list built from vjvi and _7, the fetched token and
   /// cell, and the stored values.
   /// </summary>
   internal sealed override Tuple2_aq ah(int vjvi)
   {
      Tuple3_a av = _7;
      Tuple2_ar bq = _6;
      int cr = _5;
      int cs = _4;
      Tuple1_c ct = _3;
      Tuple2_e cu = _2;
      int cv = _1;
      Data cw = ct._1;
      Tuple2_g cy;
      if(cw.con == 1)
      {
      Con1_b cz = (Con1_b) cw;
      Tuple2_f df = cz._1.U();
      Tuple1_c dc = new Tuple1_c(cw);
      ct._1 = new Con2_e(df,dc,0);
      cy = new Tuple2_g(df,dc);
      }else
      {
      Con2_e dd = (Con2_e) cw;
      cy = new Tuple2_g(dd._1,dd._2);
      }
      return Globals.kj(
         cv
         ,new Tuple2_ar(new Tuple2_f(vjvi,av),null)
         ,cy
         ,bq
         ,cu
         ,cs
         ,cr);
   }
}
internal sealed class Clos_o : Fun
{
   internal Clos_o()
   {
   }
   internal sealed override Tuple2_h z(Tuple2_x vetv)
   {
      return vetv._1;
   }
   internal sealed override Tuple2_ac D(Tuple2_ah vhfg)
   {
      // Merges the pair's two lists with Globals.jj.
      return Globals.jj(Globals.au,vhfg);
   }
}
internal sealed class Clos_p : Fun
{
   internal int _1;
   internal string _2;
   internal Data _3;
   internal Clos_p(int _1,string _2,Data _3)
   {
      this._1 = _1;
      this._2 = _2;
      this._3 = _3;
   }
   /// <summary>
   /// Keeps the name and rewrites the data with Globals.jg. The stored string comes first and the
   /// number second.
   /// </summary>
   internal sealed override Tuple2_x G(Tuple2_x vfri)
   {
      Data au = Globals.jg(_2,_1,_3,vfri._2);
      return new Tuple2_x(vfri._1
         ,au);
   }
   internal sealed override Data E(Data vcot)
   {
      return Globals.jg(_2,_1,_3,vcot);
   }
}
internal sealed class Clos_q : Fun
{
   internal int _1;
   internal Tuple2_g _2;
   internal Tuple2_e _3;
   internal Clos_q(int _1,Tuple2_g _2,Tuple2_e _3)
   {
      this._1 = _1;
      this._2 = _2;
      this._3 = _3;
   }
   /// <summary>
   /// Checks every element of ct with Globals.ha.i and stops at the first match. Only when none
   /// matches is Globals.kn asked. A non-null answer leads to kj, with a token list from Globals.ko
   /// that starts with an empty span at da._3. The result, possibly null, is combined with the tail
   /// through Globals.kc.
   /// </summary>
   internal sealed override Tuple2_aq ai(Tuple2_bd vjyi)
   {
      Tuple2_e au = _3;
      Tuple2_g bq = _2;
      int cr = _1;
      Tuple2_au cs = vjyi._1;
      Tuple2_i ct = cs._1;
      Fun cw = Globals.ha;
      Tuple2_i cv = ct;
      bool cx = false;
      while(cv != null)
      {
         if(cw.i(cv._1))
         {
            cx = true;
            break;
         }
         cv = cv._2;
      }
      Tuple2_aq dg = null;
      if(! cx)
      {Tuple4_a da = Globals.kn(ct,bq);
         if(da != null)
         {
         int dd = da._3;
         Tuple2_ar de = Globals.ko(new Tuple3_a(Globals.fi,dd,dd)
            ,cs._2);
         dg = Globals.kj(cr,de,da._4,da._1,au,da._2,dd);
         }
      }
      return Globals.kc(dg,vjyi._2);
   }
}
internal sealed class Clos_r : Fun
{
   internal string _1;
   internal int _2;
   /// <summary>
   /// Walks the string up to the bound _2. For "ab" with bound 2, g(0) gives ('a',1), g(1) gives
   /// ('b',2), and g(2) gives null.
   /// </summary>
   internal sealed override Tuple2_av g(int uuyp)
   {
      string au = _1;
bool bq;
if(!( uuyp < _2))
{bq = true;
}else
{
 bq = false;
}bool cr = bq;
      if(! cr)
      {
      char cs = au[uuyp];
      uuyp++;
      return new Tuple2_av(cs
         ,uuyp);
      }
      return null;
   }
   internal Clos_r(string _1,int _2)
   {
      this._1 = _1;
      this._2 = _2;
   }
}
/// <summary>
/// Combines two sub-closures. Every method calls _2 before _1 and puts _2's result first in the
/// structure it builds.
/// </summary>
internal sealed class Clos_s : Fun
{
   internal Fun _1;
   internal Fun _2;
   internal sealed override Tuple2_aw r()
   {
      Data au = _2.k();
      Tuple2_ae bq = _1.n();
      return new Tuple2_aw(
         au
         ,bq);
   }
   internal sealed override Tuple2_ad o()
   {
      Tuple2_x au = _2.p();
      Tuple2_ad bq = _1.o();
      return new Tuple2_ad(
         au
         ,bq);
   }
   internal sealed override Tuple2_ac q()
   {
      Tuple2_h au = _2.s();
      Tuple2_ac bq = _1.q();
      return new Tuple2_ac(
         au
         ,bq);
   }
   internal sealed override Tuple2_ae n()
   {
      Tuple2_ac au = _2.q();
      Tuple2_ad bq = _1.o();
      return new Tuple2_ae(
         au
         ,bq);
   }
   /// <summary>
   /// Yields a one-element list holding the pair of _2.l and _1.k.
   /// </summary>
   internal sealed override Tuple2_z m()
   {
      Tuple2_ab au = _2.l();
      Data bq = _1.k();
      return new Tuple2_z(
         new Tuple2_aa(au
            ,bq)
         ,(Tuple2_z)null);
   }
   /// <summary>
   /// Builds a tag-1 Con2_b that applies Globals.fd to the two results, _2's first.
   /// </summary>
   internal sealed override Data k()
   {
      Data au = _2.k();
      Data bq = _1.k();
      return new Con2_b(Globals.fd
         ,new Tuple2_j(au
            ,new Tuple2_j(bq
               ,(Tuple2_j)null))
         ,1);
   }
   internal sealed override Tuple2_j j()
   {
      Data au = _2.k();
      Tuple2_j bq = _1.j();
      return new Tuple2_j(
         au
         ,bq);
   }
   internal sealed override Tuple2_ab l()
   {
      Data au = _2.k();
      Data bq = _1.k();
      return new Tuple2_ab(
         au
         ,bq);
   }
   internal sealed override Tuple2_x p()
   {
      Tuple2_h au = _2.s();
      Data bq = _1.k();
      return new Tuple2_x(
         au
         ,bq);
   }
   internal Clos_s(Fun _1,Fun _2)
   {
      this._1 = _1;
      this._2 = _2;
   }
}
internal sealed class Clos_t : Fun
{
   internal Fun _1;
   internal Clos_t(Fun _1)
   {
      this._1 = _1;
   }
   /// <summary>
   /// Both ac and ad forward to the wrapped closure, ah and ag respectively, and join the result
   /// with the tail through Globals.kc.
   /// </summary>
   internal sealed override Tuple2_aq ac(Tuple2_ax vjpc)
   {
      Tuple2_aq au = _1.ah(vjpc._1);
      return Globals.kc(au,vjpc._2);
   }
   internal sealed override Tuple2_aq ad(Tuple2_ay vjpk)
   {
      Tuple2_aq au = _1.ag(vjpk._1);
      return Globals.kc(au,vjpk._2);
   }
   internal sealed override Tuple2_j j()
   {
      Data au = _1.k();
      return new Tuple2_j(
         au
         ,(Tuple2_j)null);
   }
   internal sealed override Tuple2_h Y(int vivr)
   {
      return Globals.jf(_1,vivr);
   }
   /// <summary>
   /// Pairs an empty name list (null) with the wrapped closure's o result.
   /// </summary>
   internal sealed override Tuple2_ae n()
   {
      Tuple2_ad au = _1.o();
      return new Tuple2_ae(
         (Tuple2_ac)null
         ,au);
   }
   /// <summary>
   /// Turns the wrapped closure's W string into a name with number 0.
   /// </summary>
   internal sealed override Tuple2_h s()
   {
      string au = _1.W();
      return new Tuple2_h(
         au
         ,0);
   }
   /// <summary>
   /// Builds the data from the wrapped closure's int through Globals.kp.
   /// </summary>
   internal sealed override Data k()
   {
      int au = _1.aa();
      return Globals.kp(au);
   }
   internal sealed override Tuple2_ad o()
   {
      Tuple2_x au = _1.p();
      return new Tuple2_ad(
         au
         ,(Tuple2_ad)null);
   }
   internal sealed override Tuple2_ac q()
   {
      Tuple2_h au = _1.s();
      return new Tuple2_ac(
         au
         ,(Tuple2_ac)null);
   }
}
internal sealed class Clos_u : Fun
{
   internal Fun _1;
   internal Fun _2;
   /// <summary>
   /// A tag-1 Con2_b applying Globals.es to the two results; Clos_v is the same with Globals.fa.
   /// </summary>
   internal sealed override Data k()
   {
      Data au = _2.k();
      Data bq = _1.k();
      return new Con2_b(Globals.es
         ,new Tuple2_j(au
            ,new Tuple2_j(bq
               ,(Tuple2_j)null))
         ,1);
   }
   internal Clos_u(Fun _1,Fun _2)
   {
      this._1 = _1;
      this._2 = _2;
   }
   internal sealed override Tuple2_j j()
   {
      Data au = _2.k();
      Tuple2_j bq = _1.j();
      return new Tuple2_j(
         au
         ,bq);
   }
   /// <summary>
   /// A one-entry list whose entry is _1's name paired with _2's data.
   /// </summary>
   internal sealed override Tuple2_ad o()
   {
      Data au = _2.k();
      Tuple2_h bq = _1.s();
      return new Tuple2_ad(
         new Tuple2_x(bq
            ,au)
         ,(Tuple2_ad)null);
   }
   internal sealed override Tuple2_ab l()
   {
      Data au = _2.k();
      Data bq = _1.k();
      return new Tuple2_ab(
         au
         ,bq);
   }
}
internal sealed class Clos_v : Fun
{
   internal Fun _1;
   internal Fun _2;
   internal sealed override Data k()
   {
      Data au = _2.k();
      Data bq = _1.k();
      return new Con2_b(Globals.fa
         ,new Tuple2_j(au
            ,new Tuple2_j(bq
               ,(Tuple2_j)null))
         ,1);
   }
   internal Clos_v(Fun _1,Fun _2)
   {
      this._1 = _1;
      this._2 = _2;
   }
}
internal sealed class Clos_w : Fun
{
   internal Fun _1;
   internal Fun _2;
   internal Clos_w(Fun _1,Fun _2)
   {
      this._1 = _1;
      this._2 = _2;
   }
   /// <summary>
   /// A tag-1 Con2_b whose head is _2's name and whose arguments are _1's list.
   /// </summary>
   internal sealed override Data k()
   {
      Tuple2_h au = _2.s();
      Tuple2_j bq = _1.j();
      return new Con2_b(au,bq,1);
   }
}
internal sealed class Clos_x : Fun
{
   internal Fun _1;
   internal Clos_x(Fun _1)
   {
      this._1 = _1;
   }
   internal sealed override Tuple2_h Y(int viwe)
   {
      return Globals.jf(_1,viwe);
   }
   internal sealed override Tuple2_j j()
   {
      Data au = _1.k();
      return new Tuple2_j(
         au
         ,(Tuple2_j)null);
   }
   /// <summary>
   /// A tag-0 Con2_a, the tag read as a name, built from the wrapped closure's name.
   /// </summary>
   internal sealed override Data k()
   {
      Tuple2_h au = _1.s();
      return new Con2_a(au._1,au._2,0);
   }
}
internal sealed class Clos_y : Fun
{
   internal Fun _1;
   internal Fun _2;
   /// <summary>
   /// Wraps the Globals.es application in a tag-4 Con2_d with Globals.bq. Tag 4 is the tag that
   /// Clos_j.c and C read as a Con2_d pair.
   /// </summary>
   internal sealed override Data k()
   {
      Data au = _2.k();
      Data bq = _1.k();
      return new Con2_d(new Con2_b(Globals.es
            ,new Tuple2_j(au
               ,new Tuple2_j(bq
                  ,(Tuple2_j)null))
            ,1)
         ,Globals.bq
         ,4);
   }
   internal Clos_y(Fun _1,Fun _2)
   {
      this._1 = _1;
      this._2 = _2;
   }
}
internal sealed class Clos_z : Fun
{
   internal Fun _1;
   internal Fun _2;
   /// <summary>
   /// Like Clos_y, but _2's result is first wrapped in a one-argument application of Globals.bs.
   /// </summary>
   internal sealed override Data k()
   {
      Data au = _2.k();
      Data bq = _1.k();
      return new Con2_d(new Con2_b(Globals.es
            ,new Tuple2_j(new Con2_b(Globals.bs
                  ,new Tuple2_j(au
                     ,(Tuple2_j)null)
                  ,1)
               ,new Tuple2_j(bq
                  ,(Tuple2_j)null))
            ,1)
         ,Globals.bq
         ,4);
   }
   internal Clos_z(Fun _1,Fun _2)
   {
      this._1 = _1;
      this._2 = _2;
   }
}
/// <summary>
/// Base of every tagged value. Readers switch on con and then cast, so the tag passed to a
/// constructor must match the class the reader casts that tag to, for example con 3 to Con4_a in
/// Clos_j.c.
/// </summary>
internal class Data
{
   internal int con;
   internal Data(int con)
   {
      this.con = con;
   }
}
internal sealed class Con1_a : Data
{
   internal Data _1;
   internal Con1_a(Data _1,int tag) : base (tag)
   {
      this._1 = _1;
   }
}
/// <summary>
/// Holds a Fun. With tag 1 the Fun is the lexer waiting in a token cell; the lexer also uses tags 0
/// and 26 for identifiers and numbers.
/// </summary>
internal sealed class Con1_b : Data
{
   internal Fun _1;
   internal Con1_b(Fun _1,int tag) : base (tag)
   {
      this._1 = _1;
   }
}
internal sealed class Con1_c : Data
{
   internal int _1;
   internal Con1_c(int _1,int tag) : base (tag)
   {
      this._1 = _1;
   }
}
internal sealed class Con1_d : Data
{
   internal Tuple2_ad _1;
   internal Con1_d(Tuple2_ad _1,int tag) : base (tag)
   {
      this._1 = _1;
   }
}
internal sealed class Con1_e : Data
{
   internal int _1;
   internal Con1_e(int _1,int tag) : base (tag)
   {
      this._1 = _1;
   }
}
internal sealed class Con2_a : Data
{
   internal string _1;
   internal int _2;
   internal Con2_a(string _1,int _2,int tag) : base (tag)
   {
      this._1 = _1;
      this._2 = _2;
   }
}
internal sealed class Con2_b : Data
{
   internal Tuple2_h _1;
   internal Tuple2_j _2;
   internal Con2_b(Tuple2_h _1,Tuple2_j _2,int tag) : base (tag)
   {
      this._1 = _1;
      this._2 = _2;
   }
}
internal sealed class Con2_c : Data
{
   internal Tuple2_ac _1;
   internal Tuple2_j _2;
   internal Con2_c(Tuple2_ac _1,Tuple2_j _2,int tag) : base (tag)
   {
      this._1 = _1;
      this._2 = _2;
   }
}
internal sealed class Con2_d : Data
{
   internal Data _1;
   internal Data _2;
   internal Con2_d(Data _1,Data _2,int tag) : base (tag)
   {
      this._1 = _1;
      this._2 = _2;
   }
}
/// <summary>
/// The content of a forced token cell: the token read and the cell that yields the token after it.
/// </summary>
internal sealed class Con2_e : Data
{
   internal Tuple2_f _1;
   internal Tuple1_c _2;
   internal Con2_e(Tuple2_f _1,Tuple1_c _2,int tag) : base (tag)
   {
      this._1 = _1;
      this._2 = _2;
   }
}
internal sealed class Con2_f : Data
{
   internal Tuple2_j _1;
   internal Data _2;
   internal Con2_f(Tuple2_j _1,Data _2,int tag) : base (tag)
   {
      this._1 = _1;
      this._2 = _2;
   }
}
}
