/*
 * Declares named error types under the TermMatchUnif prefix, and the small tuple classes in ax
 * that several of them carry as payloads. Each error type overrides ExnName with a fixed qualified
 * string and passes null to the Class_a constructor. Any payload is stored unchanged in a field
 * named _1. The tuple classes only hold values: each constructor copies its arguments into
 * same-numbered fields that stay writable afterwards. Two tuple types point to their own type and
 * can chain into linked sequences.
 */
using ap;
using ax;
namespace aw.TermMatchUnif
{
using ax;
internal sealed class AbsentIdent : Class_a
{
  /// <summary>
  /// The Tuple2_cf given to the constructor, kept as is with no null check.
  /// </summary>
  internal Tuple2_cf _1;
  public override string ExnName()
  {
    // The returned string joins the namespace's last segment to the class name, and each sibling
    // type follows the same pattern.
    return "TermMatchUnif.AbsentIdent";
  }

  internal AbsentIdent(Tuple2_cf a) : base(null)
  {
    _1 = a;
  }

}
/// <summary>
/// Carries no payload, so its name string is the only thing that tells it apart.
/// </summary>
internal sealed class LengthMismatch : Class_a
{
  public override string ExnName()
  {
    return "TermMatchUnif.LengthMismatch";
  }

  internal LengthMismatch() : base(null)
  {
  }

}
/// <summary>
/// Tuple2_q is the payload of six of these types, so only ExnName tells those apart, not the field
/// type.
/// </summary>
internal sealed class MatchErrorTerms : Class_a
{
  internal Tuple2_q _1;
  public override string ExnName()
  {
    return "TermMatchUnif.MatchErrorTerms";
  }

  internal MatchErrorTerms(Tuple2_q a) : base(null)
  {
    _1 = a;
  }

}
/// <summary>
/// Shares its Tuple2_cd payload type with MatchUnifErrorTypeList.
/// </summary>
internal sealed class MatchErrorTypeList : Class_a
{
  internal Tuple2_cd _1;
  public override string ExnName()
  {
    return "TermMatchUnif.MatchErrorTypeList";
  }

  internal MatchErrorTypeList(Tuple2_cd a) : base(null)
  {
    _1 = a;
  }

}
internal sealed class MatchErrorTypes : Class_a
{
  internal Tuple2_q _1;
  public override string ExnName()
  {
    return "TermMatchUnif.MatchErrorTypes";
  }

  internal MatchErrorTypes(Tuple2_q a) : base(null)
  {
    _1 = a;
  }

}
internal sealed class MatchUnifErrorTerms : Class_a
{
  internal Tuple2_q _1;
  public override string ExnName()
  {
    return "TermMatchUnif.MatchUnifErrorTerms";
  }

  internal MatchUnifErrorTerms(Tuple2_q a) : base(null)
  {
    _1 = a;
  }

}
internal sealed class MatchUnifErrorTypeList : Class_a
{
  internal Tuple2_cd _1;
  public override string ExnName()
  {
    return "TermMatchUnif.MatchUnifErrorTypeList";
  }

  internal MatchUnifErrorTypeList(Tuple2_cd a) : base(null)
  {
    _1 = a;
  }

}
internal sealed class MatchUnifErrorTypes : Class_a
{
  internal Tuple2_q _1;
  public override string ExnName()
  {
    return "TermMatchUnif.MatchUnifErrorTypes";
  }

  internal MatchUnifErrorTypes(Tuple2_q a) : base(null)
  {
    _1 = a;
  }

}
internal sealed class NotUnifyableTerms : Class_a
{
  internal Tuple2_q _1;
  public override string ExnName()
  {
    return "TermMatchUnif.NotUnifyableTerms";
  }

  internal NotUnifyableTerms(Tuple2_q a) : base(null)
  {
    _1 = a;
  }

}
internal sealed class NotUnifyableTypes : Class_a
{
  internal Tuple2_q _1;
  public override string ExnName()
  {
    return "TermMatchUnif.NotUnifyableTypes";
  }

  internal NotUnifyableTypes(Tuple2_q a) : base(null)
  {
    _1 = a;
  }

}
}
namespace ax
{
using aw.TermMatchUnif;
/// <summary>
/// Pairs a bool with a Tuple2_o, and neither is checked when set.
/// </summary>
internal sealed class Tuple2_bx
{
  internal bool _1;
  internal Tuple2_o _2;
  internal Tuple2_bx(bool _1, Tuple2_o _2)
  {
    this._1 = _1;
    this._2 = _2;
  }

}
/// <summary>
/// _2 has this same type, so each node holds one Tuple2_n and links to the next node through _2.
/// </summary>
internal sealed class Tuple2_by
{
  internal Tuple2_n _1;
  internal Tuple2_by _2;
  internal Tuple2_by(Tuple2_n _1, Tuple2_by _2)
  {
    this._1 = _1;
    this._2 = _2;
  }

}
internal sealed class Tuple2_bz
{
  internal Tuple2_am _1;
  internal Tuple2_br _2;
  internal Tuple2_bz(Tuple2_am _1, Tuple2_br _2)
  {
    this._1 = _1;
    this._2 = _2;
  }

}
/// <summary>
/// Chains through _2 in the same way, with each node holding a Tuple2_cb.
/// </summary>
internal sealed class Tuple2_ca
{
  internal Tuple2_cb _1;
  internal Tuple2_ca _2;
  internal Tuple2_ca(Tuple2_cb _1, Tuple2_ca _2)
  {
    this._1 = _1;
    this._2 = _2;
  }

}
/// <summary>
/// The element type of the Tuple2_ca chain: a Tuple2_q paired with a Data.
/// </summary>
internal sealed class Tuple2_cb
{
  internal Tuple2_q _1;
  internal Data _2;
  internal Tuple2_cb(Tuple2_q _1, Data _2)
  {
    this._1 = _1;
    this._2 = _2;
  }

}
internal sealed class Tuple2_cc
{
  internal Tuple2_n _1;
  internal Tuple2_n _2;
  internal Tuple2_cc(Tuple2_n _1, Tuple2_n _2)
  {
    this._1 = _1;
    this._2 = _2;
  }

}
/// <summary>
/// Two Tuple2_j values in fixed order, the payload of both type-list error classes.
/// </summary>
internal sealed class Tuple2_cd
{
  internal Tuple2_j _1;
  internal Tuple2_j _2;
  internal Tuple2_cd(Tuple2_j _1, Tuple2_j _2)
  {
    this._1 = _1;
    this._2 = _2;
  }

}
internal sealed class Tuple2_ce
{
  internal Tuple2_bb _1;
  internal Tuple2_u _2;
  internal Tuple2_ce(Tuple2_bb _1, Tuple2_u _2)
  {
    this._1 = _1;
    this._2 = _2;
  }

}
/// <summary>
/// The payload of AbsentIdent.
/// </summary>
internal sealed class Tuple2_cf
{
  internal Tuple2_h _1;
  internal Tuple2_o _2;
  internal Tuple2_cf(Tuple2_h _1, Tuple2_o _2)
  {
    this._1 = _1;
    this._2 = _2;
  }

}
internal sealed class Tuple2_cg
{
  internal Tuple2_aj _1;
  internal Tuple2_aj _2;
  internal Tuple2_cg(Tuple2_aj _1, Tuple2_aj _2)
  {
    this._1 = _1;
    this._2 = _2;
  }

}
internal sealed class Tuple3_i
{
  internal Tuple2_g _1;
  internal Tuple2_e _2;
  internal Tuple2_b _3;
  internal Tuple3_i(Tuple2_g _1, Tuple2_e _2, Tuple2_b _3)
  {
    this._1 = _1;
    this._2 = _2;
    this._3 = _3;
  }

}
internal sealed class Tuple3_j
{
  internal int _1;
  internal Tuple3_a _2;
  internal Tuple2_e _3;
  internal Tuple3_j(int _1, Tuple3_a _2, Tuple2_e _3)
  {
    this._1 = _1;
    this._2 = _2;
    this._3 = _3;
  }

}
internal sealed class Tuple3_k
{
  internal Tuple2_aj _1;
  internal Tuple2_aj _2;
  internal Tuple2_o _3;
  internal Tuple3_k(Tuple2_aj _1, Tuple2_aj _2, Tuple2_o _3)
  {
    this._1 = _1;
    this._2 = _2;
    this._3 = _3;
  }

}
/// <summary>
/// Fields keep constructor order, so _2 and _3 are the two ints, with _2 first.
/// </summary>
internal sealed class Tuple4_b
{
  internal Tuple2_aw _1;
  internal int _2;
  internal int _3;
  internal Tuple2_g _4;
  internal Tuple4_b(Tuple2_aw _1, int _2, int _3, Tuple2_g _4)
  {
    this._1 = _1;
    this._2 = _2;
    this._3 = _3;
    this._4 = _4;
  }

}
internal sealed class Tuple1_k
{
  internal Tuple5_a _1;
  internal Tuple1_k(Tuple5_a _1)
  {
    this._1 = _1;
  }

}
/// <summary>
/// Being a class, this int wrapper can be shared by reference, so every holder of one instance sees
/// a write to _1.
/// </summary>
internal sealed class Tuple1_l
{
  internal int _1;
  internal Tuple1_l(int _1)
  {
    this._1 = _1;
  }

}
}
