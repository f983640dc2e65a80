/*
 * Declares sealed holder classes of three to six fields, each filled in order by a constructor
 * that assigns its arguments without checks. They build on the two-field holders: Tuple3_g and
 * Tuple5_a share a Tuple2_g, Tuple2_e, Tuple2_b prefix, and Tuple4_a and Tuple6_a carry Tuple2_ar
 * chains. Tuple3_b and Tuple3_c link to their own type through _3.
 */
using System;

namespace ap
{

#pragma warning disable 1591

internal sealed class Tuple3_g {
  internal ap.Tuple2_g _1;
  internal ap.Tuple2_e _2;
  internal ap.Tuple2_b _3;
  internal Tuple3_g(ap.Tuple2_g _1, ap.Tuple2_e _2, ap.Tuple2_b _3) {
    this._1 = _1;
    this._2 = _2;
    this._3 = _3;
  }
}

internal sealed class Tuple3_h {
  internal int _1;
  internal ap.Tuple3_a _2;
  internal ap.Tuple2_e _3;
  internal Tuple3_h(int _1, ap.Tuple3_a _2, ap.Tuple2_e _3) {
    this._1 = _1;
    this._2 = _2;
    this._3 = _3;
  }
}

/// <summary>
/// Both ints share a type, so swapping _2 and _3 at a call is not caught by the compiler.
/// </summary>
internal sealed class Tuple4_a {
  internal ap.Tuple2_ar _1;
  internal int _2;
  internal int _3;
  internal ap.Tuple2_g _4;
  internal Tuple4_a(ap.Tuple2_ar _1, int _2, int _3, ap.Tuple2_g _4) {
    this._1 = _1;
    this._2 = _2;
    this._3 = _3;
    this._4 = _4;
  }
}

internal sealed class Tuple3_f {
  internal string _1;
  internal int _2;
  internal int _3;
  internal Tuple3_f(string _1, int _2, int _3) {
    this._1 = _1;
    this._2 = _2;
    this._3 = _3;
  }
}

internal sealed class Tuple5_a {
  internal ap.Tuple2_g _1;
  internal ap.Tuple2_e _2;
  internal ap.Tuple2_b _3;
  internal int _4;
  internal ap.Tuple1_c _5;
  internal Tuple5_a(ap.Tuple2_g _1, ap.Tuple2_e _2, ap.Tuple2_b _3, int _4, ap.Tuple1_c _5) {
    this._1 = _1;
    this._2 = _2;
    this._3 = _3;
    this._4 = _4;
    this._5 = _5;
  }
}

internal sealed class Tuple3_a {
  internal Data _1;
  internal int _2;
  internal int _3;
  internal Tuple3_a(Data _1, int _2, int _3) {
    this._1 = _1;
    this._2 = _2;
    this._3 = _3;
  }
}

/// <summary>
/// Chains int pairs through _3: new Tuple3_b(1, 2, new Tuple3_b(3, 4, null)) gives 3 and 4 at _3._1
/// and _3._2.
/// </summary>
internal sealed class Tuple3_b {
  internal int _1;
  internal int _2;
  internal Tuple3_b _3;
  internal Tuple3_b(int _1, int _2, Tuple3_b _3) {
    this._1 = _1;
    this._2 = _2;
    this._3 = _3;
  }
}

internal sealed class Tuple3_c {
  internal int _1;
  internal Data _2;
  internal Tuple3_c _3;
  internal Tuple3_c(int _1, Data _2, Tuple3_c _3) {
    this._1 = _1;
    this._2 = _2;
    this._3 = _3;
  }
}

internal sealed class Tuple3_d {
  internal string _1;
  internal ap.Tuple2_l _2;
  internal ap.Tuple2_l _3;
  internal Tuple3_d(string _1, ap.Tuple2_l _2, ap.Tuple2_l _3) {
    this._1 = _1;
    this._2 = _2;
    this._3 = _3;
  }
}

/// <summary>
/// Holding the Exception by reference keeps that object reachable for as long as this holder is.
/// </summary>
internal sealed class Tuple3_e {
  internal string _1;
  internal System.Exception _2;
  internal string _3;
  internal Tuple3_e(string _1, System.Exception _2, string _3) {
    this._1 = _1;
    this._2 = _2;
    this._3 = _3;
  }
}

internal sealed class Tuple6_a {
  internal int _1;
  internal ap.Tuple2_ar _2;
  internal ap.Tuple2_ar _3;
  internal int _4;
  internal int _5;
  internal int _6;
  internal Tuple6_a(int _1, ap.Tuple2_ar _2, ap.Tuple2_ar _3, int _4, int _5, int _6) {
    this._1 = _1;
    this._2 = _2;
    this._3 = _3;
    this._4 = _4;
    this._5 = _5;
    this._6 = _6;
  }
}

#pragma warning restore 1591

} // namespace ap
