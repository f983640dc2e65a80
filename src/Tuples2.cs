/*
 * Declares small sealed holder classes that pair two values in fields _1 and _2, each filled by a
 * constructor that assigns its two arguments in order with no checks. Many of them give _2 their
 * own type, so instances can link into chains, and several nest others, as Tuple2_d holds a
 * Tuple2_e chain beside a Tuple2_g. The fields are internal and not readonly, so any code in the
 * assembly may overwrite them after construction. None of the classes overrides Equals, so two
 * holders with equal contents still compare unequal under Equals and ==.
 */
namespace ap
{
#pragma warning disable 1591

/// <summary>
/// Pairs a flag with a Tuple2_ac; a null second argument is stored as given, since the constructor
/// checks nothing.
/// </summary>
internal sealed class Tuple2_bp {
  internal bool _1;
  internal ap.Tuple2_ac _2;
  internal Tuple2_bp(bool _1, ap.Tuple2_ac _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

internal sealed class Tuple2_br {
  internal bool _1;
  internal ap.Tuple2_ad _2;
  internal Tuple2_br(bool _1, ap.Tuple2_ad _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

/// <summary>
/// The bool and int are stored by value, so later changes to the caller's variables do not reach
/// this holder; only reassigning _1 or _2 does.
/// </summary>
internal sealed class Tuple2_bb {
  internal bool _1;
  internal int _2;
  internal Tuple2_bb(bool _1, int _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

internal sealed class Tuple2_ap {
  internal ap.Tuple2_f _1;
  internal ap.Tuple2_g _2;
  internal Tuple2_ap(ap.Tuple2_f _1, ap.Tuple2_g _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

internal sealed class Tuple2_ay {
  internal ap.Tuple2_p _1;
  internal ap.Tuple2_aq _2;
  internal Tuple2_ay(ap.Tuple2_p _1, ap.Tuple2_aq _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

/// <summary>
/// Chains Tuple2_f values through a _2 of this same type: new Tuple2_ar(a, new Tuple2_ar(b, null))
/// reaches a at _1 and b at _2._1.
/// </summary>
internal sealed class Tuple2_ar {
  internal ap.Tuple2_f _1;
  /// <summary>
  /// Because this link can be reassigned after construction, a chain can be pointed back into
  /// itself, and a walk that stops only at null would then never end.
  /// </summary>
  internal ap.Tuple2_ar _2;
  internal Tuple2_ar(ap.Tuple2_f _1, ap.Tuple2_ar _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

/// <summary>
/// Both fields are shown classes, so the holder shares the Tuple2_e chain and Tuple2_g passed in,
/// and a change made through either reference is seen through the other.
/// </summary>
internal sealed class Tuple2_d {
  internal ap.Tuple2_e _1;
  internal ap.Tuple2_g _2;
  internal Tuple2_d(ap.Tuple2_e _1, ap.Tuple2_g _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

/// <summary>
/// Wraps a Tuple2_d with an int; Tuple2_o chains these, Tuple2_ay holds one directly and Tuple2_n
/// reaches them through its Tuple2_o.
/// </summary>
internal sealed class Tuple2_p {
  internal ap.Tuple2_d _1;
  internal int _2;
  internal Tuple2_p(ap.Tuple2_d _1, int _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

/// <summary>
/// Pairs a Tuple2_d with a Tuple2_b, which holds two Tuple2_c chains of Tuple2_d, so one Tuple2_y
/// reaches a Tuple2_d directly and more through _2._1 and _2._2.
/// </summary>
internal sealed class Tuple2_y {
  internal ap.Tuple2_d _1;
  internal ap.Tuple2_b _2;
  internal Tuple2_y(ap.Tuple2_d _1, ap.Tuple2_b _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

/// <summary>
/// Chains Tuple6_a records through _2; Tuple2_ay, Tuple2_bd and Tuple2_ax each attach such a chain
/// as their second field.
/// </summary>
internal sealed class Tuple2_aq {
  internal ap.Tuple6_a _1;
  internal ap.Tuple2_aq _2;
  internal Tuple2_aq(ap.Tuple6_a _1, ap.Tuple2_aq _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

/// <summary>
/// Holds a single Tuple6_a beside an int, rather than a chain of them as Tuple2_aq does.
/// </summary>
internal sealed class Tuple2_as {
  internal ap.Tuple6_a _1;
  internal int _2;
  internal Tuple2_as(ap.Tuple6_a _1, int _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

internal sealed class Tuple2_bq {
  internal bool _1;
  internal ap.Tuple2_j _2;
  internal Tuple2_bq(bool _1, ap.Tuple2_j _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

/// <summary>
/// Holds two Tuple2_j chains side by side; passing the same chain for both arguments makes _1 and
/// _2 one object, so a change through either shows through the other.
/// </summary>
internal sealed class Tuple2_bs {
  internal ap.Tuple2_j _1;
  internal ap.Tuple2_j _2;
  internal Tuple2_bs(ap.Tuple2_j _1, ap.Tuple2_j _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

internal sealed class Tuple2_bt {
  internal ap.Tuple2_ad _1;
  internal ap.Tuple2_ad _2;
  internal Tuple2_bt(ap.Tuple2_ad _1, ap.Tuple2_ad _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

/// <summary>
/// Holds two Tuple2_i int chains; Tuple2_at chains these pairs and Tuple2_bd pairs one with a
/// Tuple2_aq chain.
/// </summary>
internal sealed class Tuple2_au {
  internal ap.Tuple2_i _1;
  internal ap.Tuple2_i _2;
  internal Tuple2_au(ap.Tuple2_i _1, ap.Tuple2_i _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

/// <summary>
/// Stores the double and the int by value; the double keeps whatever is passed, NaN or infinity
/// included, since nothing is checked.
/// </summary>
internal sealed class Tuple2_bc {
  internal double _1;
  internal int _2;
  internal Tuple2_bc(double _1, int _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

internal sealed class Tuple2_bd {
  internal ap.Tuple2_au _1;
  internal ap.Tuple2_aq _2;
  internal Tuple2_bd(ap.Tuple2_au _1, ap.Tuple2_aq _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

internal sealed class Tuple2_bf {
  internal int _1;
  internal int _2;
  internal Tuple2_bf(int _1, int _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

internal sealed class Tuple2_bg {
  internal ap.Tuple2_ad _1;
  internal ap.Tuple2_ab _2;
  internal Tuple2_bg(ap.Tuple2_ad _1, ap.Tuple2_ab _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

/// <summary>
/// Pairs a Tuple2_h, itself a string with an int, with a Data value.
/// </summary>
internal sealed class Tuple2_x {
  internal ap.Tuple2_h _1;
  internal Data _2;
  internal Tuple2_x(ap.Tuple2_h _1, Data _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

internal sealed class Tuple2_ax {
  internal int _1;
  internal ap.Tuple2_aq _2;
  internal Tuple2_ax(int _1, ap.Tuple2_aq _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

/// <summary>
/// Pairs a Tuple2_f with a Tuple1_c; Tuple2_ap, Tuple2_d, Tuple4_a, Tuple3_g and Tuple5_a all carry
/// one of these.
/// </summary>
internal sealed class Tuple2_g {
  internal ap.Tuple2_f _1;
  internal ap.Tuple1_c _2;
  internal Tuple2_g(ap.Tuple2_f _1, ap.Tuple1_c _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

/// <summary>
/// Pairs a string with a Fun value; Tuple2_v chains such pairs through its own _2.
/// </summary>
internal sealed class Tuple2_w {
  internal string _1;
  internal Fun _2;
  internal Tuple2_w(string _1, Fun _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

internal sealed class Tuple2_az {
  internal ap.Tuple2_aw _1;
  internal ap.Tuple2_ae _2;
  internal Tuple2_az(ap.Tuple2_aw _1, ap.Tuple2_ae _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

/// <summary>
/// Chains Tuple2_f values like Tuple2_ar does, but as a separate class, so a chain of one type
/// cannot be passed where the other is expected.
/// </summary>
internal sealed class Tuple2_e {
  internal ap.Tuple2_f _1;
  internal ap.Tuple2_e _2;
  internal Tuple2_e(ap.Tuple2_f _1, ap.Tuple2_e _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

internal sealed class Tuple2_aj {
  internal ap.Tuple2_h _1;
  internal ap.Tuple2_h _2;
  internal Tuple2_aj(ap.Tuple2_h _1, ap.Tuple2_h _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

/// <summary>
/// Chains Tuple2_aj pairs, each of which holds two Tuple2_h string-and-int holders.
/// </summary>
internal sealed class Tuple2_ak {
  internal ap.Tuple2_aj _1;
  internal ap.Tuple2_ak _2;
  internal Tuple2_ak(ap.Tuple2_aj _1, ap.Tuple2_ak _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

internal sealed class Tuple2_al {
  internal ap.Tuple2_ab _1;
  internal ap.Tuple2_al _2;
  internal Tuple2_al(ap.Tuple2_ab _1, ap.Tuple2_al _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

internal sealed class Tuple2_ba {
  internal ap.Tuple2_i _1;
  internal ap.Tuple2_ba _2;
  internal Tuple2_ba(ap.Tuple2_i _1, ap.Tuple2_ba _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

/// <summary>
/// Nests three levels: a Fun, then a Tuple2_an that holds a Tuple2_m string chain and an int.
/// </summary>
internal sealed class Tuple2_am {
  internal Fun _1;
  internal ap.Tuple2_an _2;
  internal Tuple2_am(Fun _1, ap.Tuple2_an _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

internal sealed class Tuple2_an {
  internal ap.Tuple2_m _1;
  internal int _2;
  internal Tuple2_an(ap.Tuple2_m _1, int _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

internal sealed class Tuple2_n {
  internal int _1;
  internal ap.Tuple2_o _2;
  internal Tuple2_n(int _1, ap.Tuple2_o _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

internal sealed class Tuple2_bh {
  internal ap.Tuple2_bi _1;
  internal ap.Tuple2_bh _2;
  internal Tuple2_bh(ap.Tuple2_bi _1, ap.Tuple2_bh _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

internal sealed class Tuple2_bj {
  internal ap.Tuple2_m _1;
  internal ap.Tuple2_bj _2;
  internal Tuple2_bj(ap.Tuple2_m _1, ap.Tuple2_bj _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

/// <summary>
/// Chains strings: new Tuple2_m("x", new Tuple2_m("y", null)) gives "x" at _1 and "y" at _2._1;
/// Tuple2_an, Tuple2_bj, Tuple2_bu and Tuple2_bw build on it.
/// </summary>
internal sealed class Tuple2_m {
  internal string _1;
  internal ap.Tuple2_m _2;
  internal Tuple2_m(string _1, ap.Tuple2_m _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

/// <summary>
/// Holds two strings; Tuple2_bh chains these pairs.
/// </summary>
internal sealed class Tuple2_bi {
  internal string _1;
  internal string _2;
  internal Tuple2_bi(string _1, string _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

internal sealed class Tuple2_bl {
  internal ap.Tuple3_b _1;
  internal ap.Tuple2_bl _2;
  internal Tuple2_bl(ap.Tuple3_b _1, ap.Tuple2_bl _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

internal sealed class Tuple2_bm {
  internal ap.Tuple2_bn _1;
  internal ap.Tuple2_bm _2;
  internal Tuple2_bm(ap.Tuple2_bn _1, ap.Tuple2_bm _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

internal sealed class Tuple2_bn {
  internal ap.Tuple2_i _1;
  internal int _2;
  internal Tuple2_bn(ap.Tuple2_i _1, int _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

internal sealed class Tuple2_q {
  internal ap.Tuple3_c _1;
  internal Data _2;
  internal Tuple2_q(ap.Tuple3_c _1, Data _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

/// <summary>
/// Chains Data values through _2; Tuple2_bq pairs one chain with a flag, and Tuple2_bs holds two.
/// </summary>
internal sealed class Tuple2_j {
  internal Data _1;
  internal ap.Tuple2_j _2;
  internal Tuple2_j(Data _1, ap.Tuple2_j _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

internal sealed class Tuple2_av {
  internal char _1;
  internal int _2;
  internal Tuple2_av(char _1, int _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

/// <summary>
/// Chains chars one per instance, so n characters held this way take n instances.
/// </summary>
internal sealed class Tuple2_r {
  internal char _1;
  internal ap.Tuple2_r _2;
  internal Tuple2_r(char _1, ap.Tuple2_r _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

internal sealed class Tuple2_t {
  internal int _1;
  internal string _2;
  internal Tuple2_t(int _1, string _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

internal sealed class Tuple2_s {
  internal ap.Tuple2_t _1;
  internal ap.Tuple2_s _2;
  internal Tuple2_s(ap.Tuple2_t _1, ap.Tuple2_s _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

internal sealed class Tuple2_u {
  internal ap.Tuple2_i _1;
  internal string _2;
  internal Tuple2_u(ap.Tuple2_i _1, string _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

/// <summary>
/// Chains Tuple2_u entries, each pairing a Tuple2_i int chain with a string.
/// </summary>
internal sealed class Tuple2_bo {
  internal ap.Tuple2_u _1;
  internal ap.Tuple2_bo _2;
  internal Tuple2_bo(ap.Tuple2_u _1, ap.Tuple2_bo _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

/// <summary>
/// Chains ints: new Tuple2_i(1, new Tuple2_i(2, null)) gives 1 at _1 and 2 at _2._1; Tuple2_au,
/// Tuple2_ba, Tuple2_bn and Tuple2_u use it.
/// </summary>
internal sealed class Tuple2_i {
  internal int _1;
  internal ap.Tuple2_i _2;
  internal Tuple2_i(int _1, ap.Tuple2_i _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

internal sealed class Tuple2_ao {
  internal ap.Tuple2_d _1;
  internal ap.Tuple2_n _2;
  internal Tuple2_ao(ap.Tuple2_d _1, ap.Tuple2_n _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

internal sealed class Tuple2_bk {
  internal ap.Tuple2_q _1;
  internal ap.Tuple2_bk _2;
  internal Tuple2_bk(ap.Tuple2_q _1, ap.Tuple2_bk _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

internal sealed class Tuple2_h {
  internal string _1;
  internal int _2;
  internal Tuple2_h(string _1, int _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

/// <summary>
/// Same layout as Tuple2_i, an int and a link of its own type, yet a distinct class, so a chain of
/// one cannot be stored in a field of the other.
/// </summary>
internal sealed class Tuple2_k {
  internal int _1;
  internal ap.Tuple2_k _2;
  internal Tuple2_k(int _1, ap.Tuple2_k _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

internal sealed class Tuple2_l {
  internal int _1;
  internal int _2;
  internal Tuple2_l(int _1, int _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

internal sealed class Tuple2_v {
  internal ap.Tuple2_w _1;
  internal ap.Tuple2_v _2;
  internal Tuple2_v(ap.Tuple2_w _1, ap.Tuple2_v _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

internal sealed class Tuple2_z {
  internal ap.Tuple2_aa _1;
  internal ap.Tuple2_z _2;
  internal Tuple2_z(ap.Tuple2_aa _1, ap.Tuple2_z _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

internal sealed class Tuple2_at {
  internal ap.Tuple2_au _1;
  internal ap.Tuple2_at _2;
  internal Tuple2_at(ap.Tuple2_au _1, ap.Tuple2_at _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

/// <summary>
/// Pairs an int with a Tuple3_a, which holds a Data value and two ints.
/// </summary>
internal sealed class Tuple2_f {
  internal int _1;
  internal ap.Tuple3_a _2;
  internal Tuple2_f(int _1, ap.Tuple3_a _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

internal sealed class Tuple2_be {
  internal ap.Tuple3_f _1;
  internal ap.Tuple2_be _2;
  internal Tuple2_be(ap.Tuple3_f _1, ap.Tuple2_be _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

internal sealed class Tuple2_aw {
  internal Data _1;
  internal ap.Tuple2_ae _2;
  internal Tuple2_aw(Data _1, ap.Tuple2_ae _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

internal sealed class Tuple2_b {
  internal ap.Tuple2_c _1;
  internal ap.Tuple2_c _2;
  internal Tuple2_b(ap.Tuple2_c _1, ap.Tuple2_c _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

/// <summary>
/// Chains Tuple2_d values; Tuple2_b holds two of these chains.
/// </summary>
internal sealed class Tuple2_c {
  internal ap.Tuple2_d _1;
  internal ap.Tuple2_c _2;
  internal Tuple2_c(ap.Tuple2_d _1, ap.Tuple2_c _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

internal sealed class Tuple2_o {
  internal ap.Tuple2_p _1;
  internal ap.Tuple2_o _2;
  internal Tuple2_o(ap.Tuple2_p _1, ap.Tuple2_o _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

internal sealed class Tuple2_bu {
  internal ap.Tuple2_m _1;
  internal string _2;
  internal Tuple2_bu(ap.Tuple2_m _1, string _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

internal sealed class Tuple2_bv {
  internal ap.Tuple2_bu _1;
  internal ap.Tuple2_bv _2;
  internal Tuple2_bv(ap.Tuple2_bu _1, ap.Tuple2_bv _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

/// <summary>
/// Pairs a Tuple2_m string chain with a Tuple2_bh chain of string pairs.
/// </summary>
internal sealed class Tuple2_bw {
  internal ap.Tuple2_m _1;
  internal ap.Tuple2_bh _2;
  internal Tuple2_bw(ap.Tuple2_m _1, ap.Tuple2_bh _2) {
    this._1 = _1;
    this._2 = _2;
  }
}

#pragma warning restore 1591

} // namespace ap
