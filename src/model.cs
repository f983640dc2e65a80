/*
 * Defines small sealed record classes whose internal fields are set by the constructor but are not
 * readonly, so any code in the assembly can reassign them. Tuple1_ classes hold one value and
 * Tuple2_ classes two, named _1 and _2. Tuple2_a, Tuple2_ac, Tuple2_ad and Tuple2_ag use their own
 * type for _2 and serve as singly linked lists, where null is the empty list and walks follow _2
 * until null.
 */
namespace ap {
internal sealed class Tuple1_a {
  internal Tuple2_a _1;
  internal Tuple1_a(Tuple2_a _1) {
    this._1 = _1;
  }
}



internal sealed class Tuple1_b {
  internal bool _1;
  internal Tuple1_b(bool _1) {
    this._1 = _1;
  }
}



internal sealed class Tuple1_c {
  internal Data _1;
  internal Tuple1_c(Data _1) {
    this._1 = _1;
  }
}



internal sealed class Tuple1_d {
  internal string _1;
  internal Tuple1_d(string _1) {
    this._1 = _1;
  }
}



internal sealed class Tuple1_e {
  internal int _1;
  internal Tuple1_e(int _1) {
    this._1 = _1;
  }
}



internal sealed class Tuple1_f {
  internal Tuple2_k _1;
  internal Tuple1_f(Tuple2_k _1) {
    this._1 = _1;
  }
}



internal sealed class Tuple1_g {
  internal Tuple2_r _1;
  internal Tuple1_g(Tuple2_r _1) {
    this._1 = _1;
  }
}



internal sealed class Tuple1_h {
  internal Tuple1_e _1;
  internal Tuple1_h(Tuple1_e _1) {
    this._1 = _1;
  }
}



internal sealed class Tuple1_i {
  internal double _1;
  internal Tuple1_i(double _1) {
    this._1 = _1;
  }
}



internal sealed class Tuple1_j {
  internal int _1;
  internal Tuple1_j(int _1) {
    this._1 = _1;
  }
}



internal sealed class Tuple2_a {
  internal Fun _1;
  internal Tuple2_a _2;
  internal Tuple2_a(Fun _1, Tuple2_a _2) {
    this._1 = _1;
    this._2 = _2;
  }
}



internal sealed class Tuple2_aa {
  internal Tuple2_ab _1;
  internal Data _2;
  internal Tuple2_aa(Tuple2_ab _1, Data _2) {
    this._1 = _1;
    this._2 = _2;
  }
}



/// <summary>
/// In oz, _1 is the term and _2 the type it is checked against; pl collects the _2 values of a list
/// of these pairs.
/// </summary>
internal sealed class Tuple2_ab {
  internal Data _1;
  internal Data _2;
  internal Tuple2_ab(Data _1, Data _2) {
    this._1 = _1;
    this._2 = _2;
  }
}



/// <summary>
/// Binder list: oz's single-binder rules accept only one node, meaning a non-null node whose _2 is
/// null.
/// </summary>
internal sealed class Tuple2_ac {
  internal Tuple2_h _1;
  internal Tuple2_ac _2;
  internal Tuple2_ac(Tuple2_h _1, Tuple2_ac _2) {
    this._1 = _1;
    this._2 = _2;
  }
}



/// <summary>
/// Environment list in oz: each node's Tuple2_x pairs a Tuple2_h key with a Data value, and lookups
/// start from the head.
/// </summary>
internal sealed class Tuple2_ad {
  internal Tuple2_x _1;
  internal Tuple2_ad _2;
  internal Tuple2_ad(Tuple2_x _1, Tuple2_ad _2) {
    this._1 = _1;
    this._2 = _2;
  }
}



internal sealed class Tuple2_ae {
  internal Tuple2_ac _1;
  internal Tuple2_ad _2;
  internal Tuple2_ae(Tuple2_ac _1, Tuple2_ad _2) {
    this._1 = _1;
    this._2 = _2;
  }
}



internal sealed class Tuple2_af {
  internal Tuple2_h _1;
  internal string _2;
  internal Tuple2_af(Tuple2_h _1, string _2) {
    this._1 = _1;
    this._2 = _2;
  }
}



internal sealed class Tuple2_ag {
  internal Tuple2_ac _1;
  internal Tuple2_ag _2;
  internal Tuple2_ag(Tuple2_ac _1, Tuple2_ag _2) {
    this._1 = _1;
    this._2 = _2;
  }
}



internal sealed class Tuple2_ah {
  internal Tuple2_ac _1;
  internal Tuple2_ac _2;
  internal Tuple2_ah(Tuple2_ac _1, Tuple2_ac _2) {
    this._1 = _1;
    this._2 = _2;
  }
}



internal sealed class Tuple2_ai {
  internal Tuple2_aj _1;
  internal Tuple2_j _2;
  internal Tuple2_ai(Tuple2_aj _1, Tuple2_j _2) {
    this._1 = _1;
    this._2 = _2;
  }
}
}
