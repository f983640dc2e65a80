
/*
 * Defines sealed subclasses of Data that only store two to five positional fields, named _1 to _5,
 * and pass an integer tag to the Data base constructor. A value is built by passing every field
 * plus the tag in one constructor call. Nothing is computed, validated or copied, so each field
 * holds exactly the reference it was given. Fields typed Data can hold any Data instance,
 * including these classes, so values can nest into trees.
 */
#pragma warning disable 109

namespace ap {
  internal sealed class Con2_g : Data {
    /// <summary>
    /// The fields are internal and not readonly, so code in the same assembly can reassign them
    /// after construction; nothing here keeps them in step with the tag.
    /// </summary>
    internal Data _1;
    internal Tuple3_d _2;
    /// <summary>
    /// The base constructor receives the tag before this body runs. The fields are then assigned in
    /// parameter order with no checks, so a null argument is stored as null. For example, new
    /// Con2_g(x, t, 0) leaves _1 == x and _2 == t.
    /// </summary>
    internal Con2_g(Data _1, Tuple3_d _2, int tag) : base(tag) {
      this._1 = _1;
      this._2 = _2;
    }
  } // EOF class Con2_g

  /// <summary>
  /// Here the Data-typed field comes second, the reverse of Con2_g, so code reading a Con2_h must
  /// take the nested Data value from _2, not _1.
  /// </summary>
  internal sealed class Con2_h : Data {
    internal Tuple2_h _1;
    internal Data _2;
    internal Con2_h(Tuple2_h _1, Data _2, int tag) : base(tag) {
      this._1 = _1;
      this._2 = _2;
    }
  } // EOF class Con2_h

  /// <summary>
  /// Neither field is declared as Data, so an instance reaches other values only through its two
  /// typed fields.
  /// </summary>
  internal sealed class Con2_i : Data {
    internal Tuple2_aw _1;
    internal Tuple2_ae _2;
    internal Con2_i(Tuple2_aw _1, Tuple2_ae _2, int tag) : base(tag) {
      this._1 = _1;
      this._2 = _2;
    }
  } // EOF class Con2_i

  internal sealed class Con2_j : Data {
    internal Data _1;
    internal Tuple2_aw _2;
    internal Con2_j(Data _1, Tuple2_aw _2, int tag) : base(tag) {
      this._1 = _1;
      this._2 = _2;
    }
  } // EOF class Con2_j

  internal sealed class Con2_k : Data {
    internal Tuple2_j _1;
    internal Tuple2_al _2;
    internal Con2_k(Tuple2_j _1, Tuple2_al _2, int tag) : base(tag) {
      this._1 = _1;
      this._2 = _2;
    }
  } // EOF class Con2_k

  internal sealed class Con2_l : Data {
    internal Tuple2_ad _1;
    internal Tuple2_ab _2;
    internal Con2_l(Tuple2_ad _1, Tuple2_ab _2, int tag) : base(tag) {
      this._1 = _1;
      this._2 = _2;
    }
  } // EOF class Con2_l

  internal sealed class Con2_m : Data {
    internal Tuple2_h _1;
    internal Tuple2_ab _2;
    internal Con2_m(Tuple2_h _1, Tuple2_ab _2, int tag) : base(tag) {
      this._1 = _1;
      this._2 = _2;
    }
  } // EOF class Con2_m

  /// <summary>
  /// Two Data-typed fields let one instance link two nested values. For example, new Con3_a(p, a,
  /// b, 1) stores a in _2 and b in _3 and hands tag 1 to Data.
  /// </summary>
  internal sealed class Con3_a : Data {
    internal Tuple2_ac _1;
    internal Data _2;
    internal Data _3;
    internal Con3_a(Tuple2_ac _1, Data _2, Data _3, int tag) : base(tag) {
      this._1 = _1;
      this._2 = _2;
      this._3 = _3;
    }
  } // EOF class Con3_a

  internal sealed class Con3_b : Data {
    internal Tuple2_h _1;
    internal Data _2;
    internal Tuple2_az _3;
    internal Con3_b(Tuple2_h _1, Data _2, Tuple2_az _3, int tag) : base(tag) {
      this._1 = _1;
      this._2 = _2;
      this._3 = _3;
    }
  } // EOF class Con3_b

  internal sealed class Con3_c : Data {
    internal Tuple2_h _1;
    internal Data _2;
    internal Tuple2_ab _3;
    internal Con3_c(Tuple2_h _1, Data _2, Tuple2_ab _3, int tag) : base(tag) {
      this._1 = _1;
      this._2 = _2;
      this._3 = _3;
    }
  } // EOF class Con3_c

  internal sealed class Con3_d : Data {
    internal Tuple2_ad _1;
    internal Tuple2_ab _2;
    internal Tuple2_ab _3;
    internal Con3_d(Tuple2_ad _1, Tuple2_ab _2, Tuple2_ab _3, int tag) : base(tag) {
      this._1 = _1;
      this._2 = _2;
      this._3 = _3;
    }
  } // EOF class Con3_d

  /// <summary>
  /// All three fields share one type, so swapped constructor arguments still compile; only position
  /// tells _1, _2 and _3 apart.
  /// </summary>
  internal sealed class Con3_e : Data {
    internal Tuple2_ab _1;
    internal Tuple2_ab _2;
    internal Tuple2_ab _3;
    internal Con3_e(Tuple2_ab _1, Tuple2_ab _2, Tuple2_ab _3, int tag) : base(tag) {
      this._1 = _1;
      this._2 = _2;
      this._3 = _3;
    }
  } // EOF class Con3_e

  internal sealed class Con3_f : Data {
    internal Tuple2_ab _1;
    internal Tuple2_j _2;
    internal Tuple2_ab _3;
    internal Con3_f(Tuple2_ab _1, Tuple2_j _2, Tuple2_ab _3, int tag) : base(tag) {
      this._1 = _1;
      this._2 = _2;
      this._3 = _3;
    }
  } // EOF class Con3_f

  /// <summary>
  /// The field types repeat as Tuple2_ac, Tuple2_j, Tuple2_ac, Tuple2_j, so _1 and _3, and _2 and
  /// _4, can be swapped without a type error.
  /// </summary>
  internal sealed class Con4_a : Data {
    internal Tuple2_ac _1;
    internal Tuple2_j _2;
    internal Tuple2_ac _3;
    internal Tuple2_j _4;
    internal Con4_a(Tuple2_ac _1, Tuple2_j _2, Tuple2_ac _3, Tuple2_j _4, int tag) : base(tag) {
      this._1 = _1;
      this._2 = _2;
      this._3 = _3;
      this._4 = _4;
    }
  } // EOF class Con4_a

  internal sealed class Con4_b : Data {
    internal Tuple2_h _1;
    internal Data _2;
    internal Tuple2_ab _3;
    internal Tuple2_aw _4;
    internal Con4_b(Tuple2_h _1, Data _2, Tuple2_ab _3, Tuple2_aw _4, int tag) : base(tag) {
      this._1 = _1;
      this._2 = _2;
      this._3 = _3;
      this._4 = _4;
    }
  } // EOF class Con4_b

  internal sealed class Con4_c : Data {
    internal Tuple2_ab _1;
    internal Data _2;
    internal Tuple2_h _3;
    internal Tuple2_ab _4;
    internal Con4_c(Tuple2_ab _1, Data _2, Tuple2_h _3, Tuple2_ab _4, int tag) : base(tag) {
      this._1 = _1;
      this._2 = _2;
      this._3 = _3;
      this._4 = _4;
    }
  } // EOF class Con4_c

  /// <summary>
  /// Data-typed values sit at _2 and _5, with typed fields between them; argument order must match
  /// this layout exactly.
  /// </summary>
  internal sealed class Con5_a : Data {
    internal Tuple2_ab _1;
    internal Data _2;
    internal Tuple2_h _3;
    internal Tuple2_ab _4;
    internal Data _5;
    internal Con5_a(Tuple2_ab _1, Data _2, Tuple2_h _3, Tuple2_ab _4, Data _5, int tag) : base(tag) {
      this._1 = _1;
      this._2 = _2;
      this._3 = _3;
      this._4 = _4;
      this._5 = _5;
    }
  } // EOF class Con5_a

  /// <summary>
  /// No field is declared as Data. The types Tuple2_ac and Tuple2_ad repeat at _1/_3 and _2/_4,
  /// which leaves position as the only way to tell them apart.
  /// </summary>
  internal sealed class Con5_b : Data {
    internal Tuple2_ac _1;
    internal Tuple2_ad _2;
    internal Tuple2_ac _3;
    internal Tuple2_ad _4;
    internal Tuple2_az _5;
    internal Con5_b(Tuple2_ac _1, Tuple2_ad _2, Tuple2_ac _3, Tuple2_ad _4, Tuple2_az _5, int tag) : base(tag) {
      this._1 = _1;
      this._2 = _2;
      this._3 = _3;
      this._4 = _4;
      this._5 = _5;
    }
  } // EOF class Con5_b

  internal sealed class Con5_c : Data {
    internal Tuple2_ab _1;
    internal Data _2;
    internal Tuple2_z _3;
    internal Tuple2_ad _4;
    internal Tuple2_ad _5;
    internal Con5_c(Tuple2_ab _1, Data _2, Tuple2_z _3, Tuple2_ad _4, Tuple2_ad _5, int tag) : base(tag) {
      this._1 = _1;
      this._2 = _2;
      this._3 = _3;
      this._4 = _4;
      this._5 = _5;
    }
  } // EOF class Con5_c

  /// <summary>
  /// _1 and _2 are both Tuple2_h, so the compiler cannot catch an accidental swap of those two
  /// arguments.
  /// </summary>
  internal sealed class Con5_d : Data {
    internal Tuple2_h _1;
    internal Tuple2_h _2;
    internal Tuple2_ab _3;
    internal Data _4;
    internal Tuple2_az _5;
    internal Con5_d(Tuple2_h _1, Tuple2_h _2, Tuple2_ab _3, Data _4, Tuple2_az _5, int tag) : base(tag) {
      this._1 = _1;
      this._2 = _2;
      this._3 = _3;
      this._4 = _4;
      this._5 = _5;
    }
  } // EOF class Con5_d

  internal sealed class Con5_e : Data {
    internal Tuple2_aw _1;
    internal Tuple2_ad _2;
    internal Tuple2_h _3;
    internal Tuple2_ab _4;
    internal Data _5;
    /// <summary>
    /// As in every class in this namespace, the tag goes straight to Data and each argument is
    /// stored unchanged in the field of the same number.
    /// </summary>
    internal Con5_e(Tuple2_aw _1, Tuple2_ad _2, Tuple2_h _3, Tuple2_ab _4, Data _5, int tag) : base(tag) {
      this._1 = _1;
      this._2 = _2;
      this._3 = _3;
      this._4 = _4;
      this._5 = _5;
    }
  } // EOF class Con5_e

} // EOF namespace ap
