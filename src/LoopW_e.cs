/*
 * These sealed Fun subclasses each capture a few values in fields and override one or a few
 * virtual members. Most override k(): it calls members of the captured Fun fields and packs the
 * results into a new Con object, alongside nulls, ee or a fixed trailing integer. In every k()
 * with several Fun fields, the calls run from the highest-numbered field down to _1, so any
 * effects of those calls happen in that order. Other classes fix leading arguments for jg, jk, ik,
 * iz or a captured b, so a holder of a plain Fun can supply the last one later. Clos_c gathers
 * many overrides in one object, including a tag-driven equality test, string builders and a round
 * trip between Con2_a and Tuple2_h, while Clos_bu is the one class here that writes hw._1
 * directly.
 */
using System;
using static ap.Globals;
namespace ap {
  /// <summary>
  /// The result of _2.q() goes in the third slot and that of _1.j() in the fourth, with the first
  /// two left null; every Con4_a built in this file gets the trailing 3.
  /// </summary>
  internal sealed class Clos_ah : Fun {
    internal Fun _1; internal Fun _2;
    internal Clos_ah(Fun _1, Fun _2) { this._1=_1; this._2=_2; }
    internal sealed override Data k() {
      Tuple2_ac vjxd = _2.q();
      Tuple2_j vjxe = _1.j();
      return new Con4_a(null, null, vjxd, vjxe, 3);
    }
  }
  /// <summary>
  /// This is Clos_ah without the q() value, so only the fourth slot is filled. Y does not go
  /// through k(); it forwards the captured Fun and the integer straight to jf.
  /// </summary>
  internal sealed class Clos_ai : Fun {
    internal Fun _1;
    internal sealed override Data k() { 
      Tuple2_j vjxz = _1.j();
      return new Con4_a(null, null, null, vjxz, 3);
    }
    internal sealed override Tuple2_h Y(int viwg) { return jf(_1,viwg); }
    internal Clos_ai(Fun _1) { this._1=_1; }
  }
  /// <summary>
  /// The single k() result becomes the first half of a fresh Tuple2_j whose second half is null,
  /// and the fourth slot is ee rather than a computed value.
  /// </summary>
  internal sealed class Clos_aj : Fun {
    internal Fun _1;
    internal sealed override Data k() { 
      Data vjyb = _1.k();
      return new Con4_a(null, new Tuple2_j(vjyb,null), null, ee, 3);
    }
    internal Clos_aj(Fun _1) { this._1=_1; }
  }
  /// <summary>
  /// This differs from Clos_aj only in taking the whole Tuple2_j from _1.j() instead of building
  /// one around a k() result.
  /// </summary>
  internal sealed class Clos_ak : Fun {
    internal Fun _1;
    internal sealed override Data k() { 
      Tuple2_j vjyl = _1.j();
      return new Con4_a(null, vjyl, null, ee, 3);
    }
    internal Clos_ak(Fun _1) { this._1=_1; }
  }
  /// <summary>
  /// This is Clos_aj with a first slot taken from _2.q(), which is called before _1.k().
  /// </summary>
  internal sealed class Clos_al : Fun {
    internal Fun _1; internal Fun _2;
    internal Clos_al(Fun _1, Fun _2) { this._1=_1; this._2=_2; }
    internal sealed override Data k() {
      Tuple2_ac vjyv = _2.q();
      Data vjyx = _1.k();
      return new Con4_a(vjyv, new Tuple2_j(vjyx,null), null, ee, 3);
    }
  }
  /// <summary>
  /// This relates to Clos_al as Clos_ak relates to Clos_aj: the second slot holds _1.j() as
  /// returned, not a new Tuple2_j.
  /// </summary>
  internal sealed class Clos_am : Fun {
    internal Fun _1; internal Fun _2;
    internal Clos_am(Fun _1, Fun _2) { this._1=_1; this._2=_2; }
    internal sealed override Data k() {
      Tuple2_ac vjzf = _2.q();
      Tuple2_j vjzh = _1.j();
      return new Con4_a(vjzf, vjzh, null, ee, 3);
    }
  }
  internal sealed class Clos_an : Fun {
    internal Fun _1;
    internal Clos_an(Fun _1) { this._1=_1; }
    internal sealed override Data k() {
      Data vjzp = _1.k();
      return new Con1_a(vjzp,1);
    }
  }
  /// <summary>
  /// The Tuple2_h from _1.s() is unpacked into a Con2_a with trailing 0, the same layout Clos_c.R
  /// builds and Clos_c.C's default case reads back; Clos_at has identical code.
  /// </summary>
  internal sealed class Clos_ao : Fun {
    internal Fun _1;
    internal sealed override Data k() { 
      Tuple2_h vjzu = _1.s();
      return new Con2_a(vjzu._1,vjzu._2,0);
    }
    internal Clos_ao(Fun _1) { this._1=_1; }
  }
  internal sealed class Clos_ap : Fun {
    internal Fun _1; internal Fun _2;
    internal Clos_ap(Fun _1, Fun _2) { this._1=_1; this._2=_2; }
    internal sealed override Data k() {
      Tuple2_j vjzy = _2.j();
      Data vkaa = _1.k();
      return new Con2_f(vjzy, vkaa, 2);
    }
  }
  /// <summary>
  /// Constructor order differs from call order: the _3.k() value goes second and the _4.s() value
  /// third, while the l() results of _5 and _2 take the first and fourth slots.
  /// </summary>
  internal sealed class Clos_aq : Fun {
    internal Fun _1; internal Fun _2; internal Fun _3; internal Fun _4; internal Fun _5;
    internal Clos_aq(Fun _1, Fun _2, Fun _3, Fun _4, Fun _5) { this._1=_1; this._2=_2; this._3=_3; this._4=_4; this._5=_5; }
    internal sealed override Data k() {
      Tuple2_ab vkac = _5.l();
      Tuple2_h vkad = _4.s();
      Data vkaf = _3.k();
      Tuple2_ab vkag = _2.l();
      Data vkai = _1.k();
      return new Con5_a(vkac, vkaf, vkad, vkag, vkai, 3);
    }
  }
  internal sealed class Clos_ar : Fun {
    internal Fun _1; internal Fun _2; internal Fun _3; internal Fun _4; internal Fun _5;
    internal Clos_ar(Fun _1, Fun _2, Fun _3, Fun _4, Fun _5) { this._1=_1; this._2=_2; this._3=_3; this._4=_4; this._5=_5; }
    internal sealed override Data k() {
      Tuple2_ab vkat = _5.l();
      Tuple2_h vkau = _4.s();
      Data vkaw = _3.k();
      Tuple2_j vkax = _2.j();
      // Unlike Clos_aq, the fourth slot is a new Tuple2_ab built from a Con2_f of _2.j() and
      // _1.k(), with that same k() value as its second half; one k() call feeds all three places,
      // so they share one reference.
      Data vkay = _1.k();
      // The inline lemma proves the equation vkay, as the judgement of rule 53 does.
      return new Con5_a(vkat, vkaw, vkau, new Tuple2_ab(new Con2_f(vkax, vkay, 2),vkay), vkay, 3);
    }
  }
  /// <summary>
  /// The Tuple2_ab from _1.l() is spread over the two fields of a Con2_d, the class that Clos_c.c
  /// compares field by field with av.c in its case 5.
  /// </summary>
  internal sealed class Clos_as : Fun {
    internal Fun _1;
    internal sealed override Data k() { 
      Tuple2_ab vkbf = _1.l();
      return new Con2_d(vkbf._1,vkbf._2,1);
    }
    internal Clos_as(Fun _1) { this._1=_1; }
  }
  internal sealed class Clos_at : Fun {
    internal Fun _1;
    internal sealed override Data k() { 
      Tuple2_h vkbm = _1.s();
      return new Con2_a(vkbm._1,vkbm._2,0);
    }
    internal Clos_at(Fun _1) { this._1=_1; }
  }
  /// <summary>
  /// _2.k() runs before _1.u(_3), and the stored Tuple2_l is passed unchanged on every call.
  /// Clos_be, Clos_bn and Clos_bt have the same code and differ only in the trailing integer (3, 8
  /// and 5 against 4 here).
  /// </summary>
  internal sealed class Clos_au : Fun {
    internal Fun _1; internal Fun _2; internal Tuple2_l _3;
    internal sealed override Data k() {
      Data vkby = _2.k();
      Tuple3_d vkbz = _1.u(_3);
      return new Con2_g(vkby, vkbz, 4);
    }
    internal Clos_au(Fun _1, Fun _2, Tuple2_l _3) { this._1=_1; this._2=_2; this._3=_3; }
  }
  /// <summary>
  /// Clos_av to Clos_az and Clos_ba to Clos_bc are eight variants of one Con5_b builder, one for
  /// each choice of which of the first three slots is present; here all three are. The third and
  /// fourth values are also nested with _1.r() in the fifth slot's Tuple2_az and Tuple2_ae, so the
  /// same objects appear twice.
  /// </summary>
  internal sealed class Clos_av : Fun {
    internal Fun _1; internal Fun _2; internal Fun _3; internal Fun _4; internal Fun _5;
    internal Clos_av(Fun _1, Fun _2, Fun _3, Fun _4, Fun _5) { this._1=_1; this._2=_2; this._3=_3; this._4=_4; this._5=_5; }
    internal sealed override Data k() {
      Tuple2_ac vkcf = _5.q();
      Tuple2_ad vkch = _4.o();
      Tuple2_ac vkci = _3.q();
      Tuple2_ad vkcj = _2.o();
      Tuple2_aw vkck = _1.r();
      return new Con5_b(vkcf, vkch, vkci, vkcj, new Tuple2_az(vkck,new Tuple2_ae(vkci,vkcj)), 1);
    }
  }
  /// <summary>
  /// The third slot is null, and the nested Tuple2_ae gets null in the matching place, so the fifth
  /// slot still mirrors slots three and four.
  /// </summary>
  internal sealed class Clos_aw : Fun {
    internal Fun _1; internal Fun _2; internal Fun _3; internal Fun _4;
    internal Clos_aw(Fun _1, Fun _2, Fun _3, Fun _4) { this._1=_1; this._2=_2; this._3=_3; this._4=_4; }
    internal sealed override Data k() {
      Tuple2_ac vkcv = _4.q();
      Tuple2_ad vkcx = _3.o();
      Tuple2_ad vkcy = _2.o();
      Tuple2_aw vkda = _1.r();
      return new Con5_b(vkcv, vkcx, null, vkcy, new Tuple2_az(vkda,new Tuple2_ae(null,vkcy)), 1);
    }
  }
  /// <summary>
  /// The second slot is null; since it sits outside the nested pair, the fifth slot is built as in
  /// Clos_av.
  /// </summary>
  internal sealed class Clos_ax : Fun {
    internal Fun _1; internal Fun _2; internal Fun _3; internal Fun _4;
    internal Clos_ax(Fun _1, Fun _2, Fun _3, Fun _4) { this._1=_1; this._2=_2; this._3=_3; this._4=_4; }
    internal sealed override Data k() {
      Tuple2_ac vkcn = _4.q();
      Tuple2_ac vkco = _3.q();
      Tuple2_ad vkda = _2.o();
      Tuple2_aw vkdb = _1.r();
      return new Con5_b(vkcn, null, vkco, vkda, new Tuple2_az(vkdb,new Tuple2_ae(vkco,vkda)), 1);
    }
  }
  /// <summary>
  /// The first slot is null; the other four are filled as in Clos_av.
  /// </summary>
  internal sealed class Clos_ay : Fun {
    internal Fun _1; internal Fun _2; internal Fun _3; internal Fun _4;
    internal Clos_ay(Fun _1, Fun _2, Fun _3, Fun _4) { this._1=_1; this._2=_2; this._3=_3; this._4=_4; }
    internal sealed override Data k() {
      Tuple2_ad vkcg = _4.o();
      Tuple2_ac vkch = _3.q();
      Tuple2_ad vkdd = _2.o();
      Tuple2_aw vkdm = _1.r();
      return new Con5_b(null, vkcg, vkch, vkdd, new Tuple2_az(vkdm,new Tuple2_ae(vkch,vkdd)), 1);
    }
  }
  /// <summary>
  /// Only the first of the three optional slots is filled, and the nested Tuple2_ae carries null as
  /// its first half.
  /// </summary>
  internal sealed class Clos_az : Fun {
    internal Fun _1; internal Fun _2; internal Fun _3;
    internal Clos_az(Fun _1, Fun _2, Fun _3) { this._1=_1; this._2=_2; this._3=_3; }
    internal sealed override Data k() {
      Tuple2_ac vkcr = _3.q();
      Tuple2_ad vkct = _2.o();
      Tuple2_aw vkdf = _1.r();
      return new Con5_b(vkcr, null, null, vkct, new Tuple2_az(vkdf,new Tuple2_ae(null,vkct)), 1);
    }
  }
  /// <summary>
  /// The first three arguments of jg are fixed here and E supplies the fourth. Clos_bx makes the
  /// same jg call but keeps the string and the int in swapped fields.
  /// </summary>
  internal sealed class Clos_b : Fun {
    internal string _1; internal int _2; internal Data _3;
    internal Clos_b(string _1, int _2, Data _3) { this._1=_1; this._2=_2; this._3=_3; }
    internal sealed override Data E(Data vcjc) { return jg(_1,_2,_3,vcjc); }
  }
  /// <summary>
  /// Only the second optional slot is filled; the third slot and the nested Tuple2_ae's first half
  /// are null.
  /// </summary>
  internal sealed class Clos_ba : Fun {
    internal Fun _1; internal Fun _2; internal Fun _3;
    internal sealed override Data k() {
      Tuple2_ad vkck = _3.o();
      Tuple2_ad vkcl = _2.o();
      Tuple2_aw vkcs = _1.r();
      return new Con5_b(null, vkck, null, vkcl, new Tuple2_az(vkcs,new Tuple2_ae(null,vkcl)), 1);
    }
    internal Clos_ba(Fun _1, Fun _2, Fun _3) { this._1=_1; this._2=_2; this._3=_3; }
  }
  /// <summary>
  /// Only the third optional slot is filled, and its value is also placed in the nested Tuple2_ae.
  /// </summary>
  internal sealed class Clos_bb : Fun {
    internal Fun _1; internal Fun _2; internal Fun _3;
    internal sealed override Data k() {
      Tuple2_ac vkck = _3.q();
      Tuple2_ad vkcl = _2.o();
      Tuple2_aw vkcm = _1.r();
      return new Con5_b(null, null, vkck, vkcl, new Tuple2_az(vkcm,new Tuple2_ae(vkck,vkcl)), 1);
    }
    internal Clos_bb(Fun _1, Fun _2, Fun _3) { this._1=_1; this._2=_2; this._3=_3; }
  }
  /// <summary>
  /// All three optional slots are null, so only _2.o() and _1.r() are evaluated.
  /// </summary>
  internal sealed class Clos_bc : Fun {
    internal Fun _1; internal Fun _2;
    internal Clos_bc(Fun _1, Fun _2) { this._1=_1; this._2=_2; }
    internal sealed override Data k() {
      Tuple2_ad vkck = _2.o();
      Tuple2_aw vkcn = _1.r();
      return new Con5_b(null, null, null, vkck, new Tuple2_az(vkcn,new Tuple2_ae(null,vkck)), 1);
    }
  }
  internal sealed class Clos_bd : Fun {
    internal Fun _1;
    internal sealed override Data k() { 
      int vkcq = _1.aa();
      return new Con1_c(vkcq,0);
    }
    internal Clos_bd(Fun _1) { this._1=_1; }
  }
  internal sealed class Clos_be : Fun {
    internal Fun _1; internal Fun _2; internal Tuple2_l _3;
    internal Clos_be(Fun _1, Fun _2, Tuple2_l _3) { this._1=_1; this._2=_2; this._3=_3; }
    internal sealed override Data k() {
      Data vkdx = _2.k();
      Tuple3_d vkdy = _1.u(_3);
      return new Con2_g(vkdx, vkdy, 3);
    }
  }
  /// <summary>
  /// Slot order differs from call order: the _2.m() result goes third and the _3.o() result fourth.
  /// </summary>
  internal sealed class Clos_bf : Fun {
    internal Fun _1; internal Fun _2; internal Fun _3; internal Fun _4; internal Fun _5;
    internal Clos_bf(Fun _1, Fun _2, Fun _3, Fun _4, Fun _5) { this._1=_1; this._2=_2; this._3=_3; this._4=_4; this._5=_5; }
    internal sealed override Data k() {
      Tuple2_ab vkec = _5.l();
      Data vked = _4.k();
      Tuple2_ad vkeg = _3.o();
      Tuple2_z vkei = _2.m();
      Tuple2_ad vkej = _1.o();
      return new Con5_c(vkec, vked, vkei, vkeg, vkej, 3);
    }
  }
  /// <summary>
  /// _2.r() and _1.n() are paired into one Tuple2_az in the last slot, after _4.s() and _3.k() fill
  /// the first two.
  /// </summary>
  internal sealed class Clos_bg : Fun {
    internal Fun _1; internal Fun _2; internal Fun _3; internal Fun _4;
    internal Clos_bg(Fun _1, Fun _2, Fun _3, Fun _4) { this._1=_1; this._2=_2; this._3=_3; this._4=_4; }
    internal sealed override Data k() {
      Tuple2_h vkdz = _4.s();
      Data vkee = _3.k();
      Tuple2_aw vkef = _2.r();
      Tuple2_ae vkeh = _1.n();
      return new Con3_b(vkdz, vkee, new Tuple2_az(vkef,vkeh), 5);
    }
  }
  /// <summary>
  /// Where Clos_bf takes its first slot from _5.l(), this class builds the Tuple2_ab from _5.k()
  /// and _4.k(). The _4.k() value fills the second slot as well, and the trailing integer is 7
  /// rather than 3.
  /// </summary>
  internal sealed class Clos_bh : Fun {
    internal Fun _1; internal Fun _2; internal Fun _3; internal Fun _4; internal Fun _5;
    internal Clos_bh(Fun _1, Fun _2, Fun _3, Fun _4, Fun _5) { this._1=_1; this._2=_2; this._3=_3; this._4=_4; this._5=_5; }
    internal sealed override Data k() {
      Data vkem = _5.k();
      Data vkeo = _4.k();
      Tuple2_ad vkeq = _3.o();
      Tuple2_z vker = _2.m();
      Tuple2_ad vkes = _1.o();
      return new Con5_c(new Tuple2_ab(vkem,vkeo), vkeo, vker, vkeq, vkes, 7);
    }
  }
  /// <summary>
  /// Clos_bi and Clos_bj make the same calls and differ only in the trailing 0 or 1.
  /// </summary>
  internal sealed class Clos_bi : Fun {
    internal Fun _1; internal Fun _2;
    internal Clos_bi(Fun _1, Fun _2) { this._1=_1; this._2=_2; }
    internal sealed override Data k() {
      Tuple2_h vkfb = _2.s();
      Data vkfd = _1.k();
      return new Con2_h(vkfb, vkfd,0);
    }
  }
  internal sealed class Clos_bj : Fun {
    internal Fun _1; internal Fun _2;
    internal sealed override Data k() { 
      Tuple2_h vkfk = _2.s();
      Data vkfl = _1.k();
      return new Con2_h(vkfk, vkfl, 1);
    }
    internal Clos_bj(Fun _1, Fun _2) { this._1=_1; this._2=_2; }
  }
  internal sealed class Clos_bk : Fun {
    internal Fun _1; internal Fun _2; internal Fun _3;
    internal sealed override Data k() {
      Tuple2_h vkfw = _3.s();
      Data vkfx = _2.k();
      Tuple2_ab vkfy = _1.l();
      return new Con3_c(vkfw, vkfx, vkfy, 6);
    }
    internal Clos_bk(Fun _1, Fun _2, Fun _3) { this._1=_1; this._2=_2; this._3=_3; }
  }
  internal sealed class Clos_bl : Fun {
    internal Fun _1; internal Fun _2; internal Fun _3; internal Fun _4; internal Fun _5; internal Fun _6; internal Fun _7;
    internal Clos_bl(Fun _1, Fun _2, Fun _3, Fun _4, Fun _5, Fun _6, Fun _7) { this._1=_1; this._2=_2; this._3=_3; this._4=_4; this._5=_5; this._6=_6; this._7=_7; }
    internal sealed override Data k() {
      Tuple2_h vkgj = _7.s();
      // The results of _6.k() and _5.aa() are not kept, but both calls still run after _7.s() and
      // before _4.l(); the single _7.s() result fills both of the first two slots.
      _6.k();
      _5.aa();
      Tuple2_ab vkgm = _4.l();
      Data vkgn = _3.k();
      Tuple2_aw vkgo = _2.r();
      Tuple2_ae vkgp = _1.n();
      return new Con5_d(vkgj, vkgj, vkgm, vkgn, new Tuple2_az(vkgo,vkgp), 2);
    }
  }
  internal sealed class Clos_bm : Fun {
    internal Fun _1; internal Fun _2;
    internal sealed override Data k() { 
      Tuple2_aw vkgz = _2.r();
      Tuple2_ae vkha = _1.n();
      return new Con2_i(vkgz,vkha,4);
    }
    internal Clos_bm(Fun _1, Fun _2) { this._1=_1; this._2=_2; }
  }
  internal sealed class Clos_bn : Fun {
    internal Fun _1; internal Fun _2; internal Tuple2_l _3;
    internal sealed override Data k() { 
      Data vkhg = _2.k();
      Tuple3_d vkhh = _1.u(_3);
      return new Con2_g(vkhg, vkhh, 8);
    }
    internal Clos_bn(Fun _1, Fun _2, Tuple2_l _3) { this._1=_1; this._2=_2; this._3=_3; }
  }
  /// <summary>
  /// _1.k() is evaluated once and used both as the second half of the fourth slot's Tuple2_ab and
  /// as the fifth slot.
  /// </summary>
  internal sealed class Clos_bo : Fun {
    internal Fun _1; internal Fun _2; internal Fun _3; internal Fun _4; internal Fun _5;
    internal Clos_bo(Fun _1, Fun _2, Fun _3, Fun _4, Fun _5) { this._1=_1; this._2=_2; this._3=_3; this._4=_4; this._5=_5; }
    internal sealed override Data k() {
      Tuple2_aw vkhm = _5.r();
      Tuple2_ad vkhn = _4.o();
      Tuple2_h vkho = _3.s();
      Data vkhp = _2.k();
      Data vkhr = _1.k();
      return new Con5_e(vkhm, vkhn, vkho, new Tuple2_ab(vkhp,vkhr), vkhr, 4);
    }
  }
  /// <summary>
  /// Clos_bp and Clos_bq have identical calls and layout; only the trailing 0 or 1 separates the
  /// Con4_b values they build.
  /// </summary>
  internal sealed class Clos_bp : Fun {
    internal Fun _1; internal Fun _2; internal Fun _3; internal Fun _4;
    internal Clos_bp(Fun _1, Fun _2, Fun _3, Fun _4) { this._1=_1; this._2=_2; this._3=_3; this._4=_4; }
    internal sealed override Data k() {
      Tuple2_h vkgu = _4.s();
      Data vkgw = _3.k();
      Tuple2_ab vkgx = _2.l();
      Tuple2_aw vkgy = _1.r();
      return new Con4_b(vkgu, vkgw, vkgx, vkgy, 0);
    }
  }
  internal sealed class Clos_bq : Fun {
    internal Fun _1; internal Fun _2; internal Fun _3; internal Fun _4;
    internal Clos_bq(Fun _1, Fun _2, Fun _3, Fun _4) { this._1=_1; this._2=_2; this._3=_3; this._4=_4; }
    internal sealed override Data k() {
      Tuple2_h vkhy = _4.s();
      Data vkhz = _3.k();
      Tuple2_ab vkia = _2.l();
      Tuple2_aw vkib = _1.r();
      return new Con4_b(vkhy, vkhz, vkia, vkib, 1);
    }
  }
  internal sealed class Clos_br : Fun {
    internal Fun _1; internal Fun _2;
    internal Clos_br(Fun _1, Fun _2) { this._1=_1; this._2=_2; }
    internal sealed override Data k() {
      Data vkid = _2.k();
      Tuple2_aw vkif = _1.r();
      return new Con2_j(vkid,vkif,2);
    }
  }
  internal sealed class Clos_bs : Fun {
    internal Fun _1;
    internal sealed override Data k() { 
      Tuple2_ad vkij = _1.o();
      return new Con1_d(vkij,3);
    }
    internal Clos_bs(Fun _1) { this._1=_1; }
  }
  internal sealed class Clos_bt : Fun {
    internal Fun _1; internal Fun _2; internal Tuple2_l _3;
    internal sealed override Data k() {
      Data vkin = _2.k();
      Tuple3_d vkio = _1.u(_3);
      return new Con2_g(vkin, vkio, 5);
    }
    internal Clos_bt(Fun _1, Fun _2, Tuple2_l _3) { this._1=_1; this._2=_2; this._3=_3; }
  }
  internal sealed class Clos_bu : Fun {
    internal Tuple2_ac _1;
    /// <summary>
    /// A Tuple2_h is renumbered only when jh reports true for it against the captured Tuple2_ac;
    /// otherwise the argument object itself is returned, not a copy.
    /// </summary>
    internal sealed override Tuple2_h B(Tuple2_h vckd) {
      bool vkkn = jh(au,vckd,_1);
      if (!vkkn) return vckd;
      // hw._1 is read, raised by one and written back before the result is built, so the returned
      // number is the new counter value. With hw._1 at 4, the call stores 5 and returns a Tuple2_h
      // of (vckd._1, 5); each matching call takes a fresh number.
      int vkko = hw._1;
      vkko = vkko+1;
      hw._1 = vkko;
      vkko = hw._1;
      return new Tuple2_h(vckd._1,vkko);
    }
    /// <summary>
    /// A returns the negation of ji(au, _1, vhga). The local TRUE serves only the comparison, so a
    /// true ji result gives false and a false one gives true; Clos_bw.A has the same code.
    /// </summary>
    internal sealed override bool A(Tuple2_h vhga) {
      bool TRUE;
      TRUE = true;
      bool vkkv = ji(au,_1,vhga);
      if (vkkv == TRUE) return false;
      return true;
    }
    internal Clos_bu(Tuple2_ac _1) { this._1=_1; }
  }
  internal sealed class Clos_bv : Fun {
    /// <summary>
    /// z returns the first half of a Tuple2_x unchanged. D hands the whole Tuple2_ah to jj with au,
    /// whereas Clos_c.D splits it and calls je.
    /// </summary>
    internal sealed override Tuple2_h z(Tuple2_x vexr) { return vexr._1; }
    internal Clos_bv() { }
    internal sealed override Tuple2_ac D(Tuple2_ah vhgg) { return jj(au, vhgg); }
  }
  internal sealed class Clos_bw : Fun {
    internal Tuple2_ac _1;
    internal sealed override bool A(Tuple2_h vhgj) {
      bool TRUE;
      TRUE = true;
      bool vkld = ji(au,_1,vhgj);
      if (vkld == TRUE) return false;
      return true;
    }
    internal Clos_bw(Tuple2_ac _1) { this._1=_1; }
  }
  internal sealed class Clos_bx : Fun {
    internal int _1; internal string _2; internal Data _3;
    /// <summary>
    /// jg receives _2 before _1, so the string still comes first despite this field order.
    /// </summary>
    internal sealed override Data E(Data vcpr) { return jg(_2,_1,_3,vcpr); }
    internal Clos_bx(int _1, string _2, Data _3) { this._1=_1; this._2=_2; this._3=_3; }
  }
  /// <summary>
  /// Clos_by and Clos_bz behave alike: both fix the first two arguments of jk and take the third
  /// from E.
  /// </summary>
  internal sealed class Clos_by : Fun {
    internal Tuple2_ac _1; internal Tuple2_j _2;
    internal sealed override Data E(Data vhmu) { return jk(_1,_2,vhmu); }
    internal Clos_by(Tuple2_ac _1, Tuple2_j _2) { this._1=_1; this._2=_2; }
  }
  internal sealed class Clos_bz : Fun {
    internal Tuple2_ac _1; internal Tuple2_j _2;
    internal Clos_bz(Tuple2_ac _1, Tuple2_j _2) { this._1=_1; this._2=_2; }
    internal sealed override Data E(Data vhnc) { return jk(_1,_2,vhnc); }
  }
  /// <summary>
  /// This class has no fields. R and the default case of C convert between Con2_a and Tuple2_h in
  /// opposite directions, and t reports the fixed code 7 where Clos_ca reports its stored integer.
  /// </summary>
  internal sealed class Clos_c : Fun {
    internal Clos_c() { }
    internal sealed override Data I(Tuple2_x vfjy) { return ib.E(vfjy._2); }
    /// <summary>
    /// C dispatches on the con tag: 2 yields null, 1 rebuilds from a Con2_b, and any other tag is
    /// cast to Con2_a, which throws InvalidCastException if the object is another class.
    /// </summary>
    internal sealed override Tuple2_ac C(Data vhfa) {
      switch(vhfa.con) {
        default: {
          Con2_a vhfb=(Con2_a)vhfa;
          return new Tuple2_ac(new Tuple2_h(vhfb._1,vhfb._2),null);}
        case 1: {
          Con2_b vhfe=(Con2_b)vhfa;
          // im gets this closure as its Fun argument. Its result, a new Clos_o and null go to jl,
          // and jj then receives au and the Con2_b's first field, wrapped as a Tuple2_ac with a
          // null second half, paired with jl's result.
          Tuple2_ag vhff = im(this,vhfe._2);
          Clos_o vhfg = new Clos_o();
          Fun vhfh = vhfg;
          Tuple2_ac vhfi = jl(vhfh,null,vhff);
          return jj(au, new Tuple2_ah(new Tuple2_ac(vhfe._1,null),vhfi));}
        case 2: return null;}
    }
    internal sealed override Tuple2_ad o() { return null; }
    internal sealed override Tuple2_x G(Tuple2_x vfox) { Data vfoy=ib.E(vfox._2); return new Tuple2_x(vfox._1,vfoy); }
    /// <summary>
    /// This is an exact, case-sensitive ordinal match, and a null argument throws
    /// NullReferenceException because Equals is called on it.
    /// </summary>
    internal sealed override bool am(string vkpy) { return vkpy.Equals("-uprint"); }
    /// <summary>
    /// c compares two Data values by con tag and fields. Each branch checks the right-hand tag
    /// before casting vmro, so differently tagged inputs return false instead of throwing; cases 1
    /// and 2 rely on &amp;&amp; short-circuiting for this.
    /// </summary>
    internal sealed override bool c(Data vmrn, Data vmro) {
      Con3_a vmrp;
      for(;;){
        switch(vmrn.con) {
          // Tags outside 1 to 5 are read as Con3_a, but the right side must carry tag 0 exactly.
          // The _1 fields go to ip, the _2 fields recurse through c, and the _3 fields are
          // compared on the next loop turn.
          default: {
            vmrp=(Con3_a)vmrn;
            Tuple2_ac vmru=vmrp._1;
            Data vmrv=vmrp._2;
            Data vmrw=vmrp._3;
            if (vmro.con != 0) return false;
            // vmrp is reused here for the right-hand value, so the left fields must already sit in
            // locals; reading vmrp for the left side after this line would compare the right value
            // with itself.
            vmrp=(Con3_a)vmro;
            Data vmry=vmrp._2;
            Data vmrz=vmrp._3;
            bool vmsa = ip(vmru,vmrp._1);
            if (!vmsa) return false;
            vmsa = c(vmrv,vmry);
            if (!vmsa) return false;
            {Data vmsd=vmrw; vmro = vmrz; vmrn = vmsd;}
            // Looping on the _3 pair instead of recursing keeps stack depth flat along a chain of
            // Con3_a values, while the _2 comparison above still recurses.
            continue;}
          case 1: {
            Con2_a vmrt=(Con2_a)vmrn;
            return(vmro.con == 1 && vmrt._1.Equals(((Con2_a)vmro)._1) && vmrt._2 == ((Con2_a)vmro)._2);}
          case 2: {
            Con1_a vmrs=(Con1_a)vmrn;
            return vmro.con == 2 && av.c(vmrs._1,((Con1_a)vmro)._1);}
          // Two tag-3 values are equal whenever both carry that tag; no fields are read.
          case 3: return vmro.con == 3;
          case 4: {
            Con2_c vmrq=(Con2_c)vmrn;
            Tuple2_j vmrr=vmrq._2;
            if (vmro.con != 4) return false;
            Con2_c vmse=(Con2_c)vmro;
            Tuple2_j vmsf=vmse._2;
            bool vmsg = ip(vmrq._1,vmse._1);
            if (!vmsg) return false;
            // ij receives this closure with both Tuple2_j fields, and its answer is the result
            // once the _1 fields have matched.
            return ij(this,vmrr,vmsf);}
          case 5: {
            Con2_d vmtb=(Con2_d)vmrn;
            Data vmun=vmtb._1;
            Data vmup=vmtb._2;
            if (vmro.con != 5) return false;
            Con2_d vmti=(Con2_d)vmro;
            Data vmtj=vmti._2;
            bool vmtk = av.c(vmun,vmti._1);
            if (!vmtk) return false;
            return av.c(vmup,vmtj);}}
      }
    }
    /// <summary>
    /// The text is built as "{" + hv.v(_1) + "}" + _2, so if hv.v yields "a" and _2 is "b", the
    /// result is "{a}b".
    /// </summary>
    internal sealed override string x(Tuple2_af vbvf) { string vbvh=hv.v(vbvf._1); vbvh = "{"+vbvh; vbvh = vbvh+"}"; vbvh = vbvh+vbvf._2; return vbvh; }
    internal sealed override string w(Data vgik) { return iz(false,vgik); }
    internal sealed override Data K(Tuple2_aa vfkf) { return ib.E(vfkf._2); }
    /// <summary>
    /// This always reports 7, with fi and both halves of the Tuple2_l; an compares that first
    /// number against hq.
    /// </summary>
    internal sealed override Tuple2_f t(Tuple2_l vazj) { return new Tuple2_f(7,new Tuple3_a(fi,vazj._1,vazj._2)); }
    /// <summary>
    /// The text of hv.v gets "?" before it and "." after it, so "a" becomes "?a.".
    /// </summary>
    internal sealed override string v(Tuple2_h vdra) { string vdrc=hv.v(vdra); vdrc = "?"+vdrc; vdrc = vdrc+"."; return vdrc; }
    internal sealed override Tuple2_ac D(Tuple2_ah vemd) { return je(au,vemd._1,vemd._2); }
    /// <summary>
    /// The ic.w text of _2 is placed between " (* : " and " *)", so texts "a" and "T" give "a (* :
    /// T *)".
    /// </summary>
    internal sealed override string y(Tuple2_x vgfj) { string vgfl=hv.v(vgfj._1); vgfl = vgfl+" (* : "; string vgfo=ic.w(vgfj._2); vgfl = vgfl+vgfo; vgfl = vgfl+" *)"; return vgfl; }
    internal sealed override Tuple2_x L(Data vfbe) { return new Tuple2_x(fp,vfbe); }
    /// <summary>
    /// The two halves of vcoj._1 reach Clos_p in swapped order, and vcoj._2 becomes a Con2_a with
    /// trailing 0 as its third argument; iy then applies that closure with vcoi._2.
    /// </summary>
    internal sealed override Tuple2_j F(Tuple2_ai vcoi) {
      Tuple2_aj vcoj = vcoi._1;
      var vcol = vcoj._2;
      var vcom = vcoj._1;
      Clos_p vcon = new Clos_p(vcom._2,vcom._1,new Con2_a(vcol._1,vcol._2,0));
      Fun vcoo = vcon;
      Tuple2_j vcop = iy(vcoo,vcoi._2);
      return vcop; }
    internal sealed override Tuple2_h z(Tuple2_x vdlr) { return vdlr._1; }
    /// <summary>
    /// ia.H gets a new Tuple2_ab with the same two fields rather than vfax itself.
    /// </summary>
    internal sealed override bool H(Tuple2_ab vfax) { return ia.H(new Tuple2_ab(vfax._1,vfax._2)); }
    internal sealed override Tuple2_g ae(Tuple2_ap vkfc) {
      Tuple2_g vkfd=vkfc._2;
      Tuple1_c vkfh = new Tuple1_c(new Con2_e(vkfd._1,vkfd._2,0));
      return new Tuple2_g(vkfc._1,vkfh); }
    /// <summary>
    /// Clos_q receives vjyc._2 first, then the second and first halves of vjyd; jm is called with
    /// that closure and two nulls.
    /// </summary>
    internal sealed override Tuple2_aq ag(Tuple2_p vjyc) {
      Tuple2_d vjyd=vjyc._1;
      var vjyf=vjyd._1;
      var vjyj=vjyd._2;
      Clos_q vjyk = new Clos_q(vjyc._2,vjyj,vjyf);
      Fun vjyl = vjyk;
      Tuple2_aq vjyn = jm(vjyl,null,null);
      return vjyn; }
    /// <summary>
    /// The given Fun is asked for its t(fl) code, which is compared with hq. A Clos_c always
    /// answers 7 and a Clos_ca answers its stored number, so a Clos_ca(5) passes only when hq is 5.
    /// </summary>
    internal sealed override bool an(Fun vkru) {
      Tuple2_f vkrv = vkru.t(fl);
      int vkrw = vkrv._1;
      bool vkrx = vkrw == hq;
      return vkrx;}
    /// <summary>
    /// This is the reverse of C's default case: the Tuple2_h becomes a Con2_a with trailing 0 whose
    /// two fields C turns back into a Tuple2_h.
    /// </summary>
    internal sealed override Data R(Tuple2_h vhle) { return new Con2_a(vhle._1,vhle._2,0);}
  }
  internal sealed class Clos_ca : Fun {
    internal int _1;
    /// <summary>
    /// This works like Clos_c.t, but the code is supplied at construction instead of being fixed at
    /// 7.
    /// </summary>
    internal sealed override Tuple2_f t(Tuple2_l vbes) { return new Tuple2_f(_1, new Tuple3_a(fi, vbes._1, vbes._2)); }
    internal Clos_ca(int _1) { this._1=_1; }
  }
  internal sealed class Clos_cb : Fun {
    internal bool _1;
    internal Clos_cb(bool _1) { this._1=_1; }
    /// <summary>
    /// The iz flag is fixed at construction; Clos_c.w makes the same call with false.
    /// </summary>
    internal sealed override string w(Data vbhr) { return iz(_1,vbhr); }
  }
  /// <summary>
  /// The flags reach ik in reverse field order, so new Clos_cc(a, b, c) calls ik(c, b, a, value). y
  /// puts hv.v of the first half and a colon before that text, and Clos_cd and Clos_ce carry only
  /// the w part.
  /// </summary>
  internal sealed class Clos_cc : Fun {
    internal bool _1; internal bool _2; internal bool _3;
    internal sealed override string y(Tuple2_x vbuf) { string vbuh=hv.v(vbuf._1); vbuh = vbuh+":"; string vbuk=ik(_3,_2,_1,vbuf._2); vbuh = vbuh+vbuk; return vbuh; }
    internal Clos_cc(bool _1, bool _2, bool _3) { this._1=_1; this._2=_2; this._3=_3; }
    internal sealed override string w(Data vbmu) { return ik(_3,_2,_1,vbmu); }
  }
  internal sealed class Clos_cd : Fun {
    internal bool _1; internal bool _2; internal bool _3;
    internal sealed override string w(Data vbna) { return ik(_3,_2,_1,vbna); }
    internal Clos_cd(bool _1, bool _2, bool _3) { this._1=_1; this._2=_2; this._3=_3; }
  }
  internal sealed class Clos_ce : Fun {
    internal bool _1; internal bool _2; internal bool _3;
    internal sealed override string w(Data vbru) { return ik(_3,_2,_1,vbru); }
    internal Clos_ce(bool _1, bool _2, bool _3) { this._1=_1; this._2=_2; this._3=_3; }
  }
  internal sealed class Clos_cf : Fun {
    internal Tuple2_h _1; internal Fun _2;
    /// <summary>
    /// Both overrides call _2.b with the stored Tuple2_h, but on opposite sides: J passes it first
    /// and A passes it second.
    /// </summary>
    internal sealed override bool J(Tuple2_x vefg) { return _2.b(_1,vefg._1); }
    internal sealed override bool A(Tuple2_h vbxf) { return _2.b(vbxf,_1); }
    internal Clos_cf(Tuple2_h _1, Fun _2) { this._1=_1; this._2=_2; }
  }
  internal sealed class Clos_cg : Fun {
    internal Fun _1; internal Tuple2_h _2;
    /// <summary>
    /// This is the negated counterpart of Clos_cf with the fields swapped: A returns !b(argument,
    /// stored) and J returns !b(stored, first half of the Tuple2_x).
    /// </summary>
    internal sealed override bool A(Tuple2_h vbxn) { bool vbxu = _1.b(vbxn,_2); if (vbxu) return false; return true; }
    internal sealed override bool J(Tuple2_x vegs) { bool vegt = _1.b(_2,vegs._1); if (vegt) return false; return true; }
    internal Clos_cg(Fun _1, Tuple2_h _2) { this._1=_1; this._2=_2; }
  }
}
