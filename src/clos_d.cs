/*
 * A stateless function object with several operations on tagged Data values. H compares two values
 * structurally, C converts a value to a Tuple2_ac, v and x build display text, and L, R, F and G
 * wrap or rewrite values. H and C both branch on the con tag: they handle tags 1 to 5 in a switch
 * and treat every other tag as a Con3_a holding a list and two sub-terms, which they recurse into.
 */
namespace ap
{
    internal sealed class Clos_d : Fun
    {
        internal Clos_d() { }

        internal sealed override Tuple2_x L(Data vfbh)
        {
            // Puts the argument second, with the shared Globals.fp as the first part.
            return new Tuple2_x(Globals.fp, vfbh);
        }

        internal sealed override string w(Data vgnf)
        {
            return Globals.iz(false, vgnf);
        }

        internal sealed override string x(Tuple2_af vdpi)
        {
            // Encloses the text Globals.hv.v gives for the first part in braces and then appends
            // the second part, so text "a" with "b" becomes "{a}b".
            var _2 = Globals.hv.v(vdpi._1);
            _2 = "{" + _2;
            _2 = _2 + "}";
            _2 = _2 + vdpi._2;
            return _2;
        }

        internal sealed override Data I(Tuple2_x vfls)
        {
            return vfls._2;
        }

        internal sealed override bool an(Fun vkry)
        {
            // Answers false for every argument, null included, because the argument is never read.
            return false;
        }

        internal sealed override Tuple2_j F(Tuple2_ai vcpg)
        {
            // Takes the pair in the first part. The two parts of its first element go to Clos_bx
            // in swapped order. The parts of its second element become a new Con2_a with third
            // argument 0. Globals.iy then receives this Clos_bx and the outer second part.
            var p0 = vcpg._1;
            var _3 = p0._2;
            var _4 = p0._1;
            var _5 = new Clos_bx(_4._2, _4._1, new Con2_a(_3._1, _3._2, 0));
            var _res = _5;
            return Globals.iy(_res, vcpg._2);
        }

        internal sealed override Tuple2_x G(Tuple2_x vfrp)
        {
            // Only the second part is rewritten, through Globals.ib.E, and the first part is kept.
            var _res = Globals.ib.E(vfrp._2);
            return new Tuple2_x(vfrp._1, _res);
        }

        internal sealed override bool H(Tuple2_ab vhjp)
        {
            // The loop makes the last comparison of a Con3_a iterative. The first sub-terms are
            // checked by a real recursive call, and the second sub-terms replace vhjp before the
            // loop starts again, so long chains in the second position do not deepen the call
            // stack.
            while (true)
            {
                var _3 = vhjp._2;
                var _4 = vhjp._1;
                // Tags 1 to 5 return from inside the switch. Any other left tag falls out of it
                // and is handled as a Con3_a below.
                switch (_4.con)
                {
                    case 1:
                        {
                            var p4 = (Con2_a)_4;
                            var _16 = p4._1;
                            var _17 = p4._2;
                            // Tag 1 needs a tag-1 right side. First parts are compared with Equals
                            // and second parts with ==, and the second comparison runs only if the
                            // first matched.
                            if (_3.con == 1)
                            {
                                p4 = (Con2_a)_3;
                                var _18 = p4._2;
                                var _19 = p4._1;
                                var _20 = _16.Equals(_19);
                                if (!_20)
                                {
                                    return false;
                                };
                                return _17 == _18;
                            }
                            else
                            {
                                return false;
                            };
                        }
                    case 2:
                        {
                            var p5 = (Con1_a)_4;
                            _4 = p5._1;
                            // Tag 2 compares the two wrapped values through Globals.av.c once the
                            // right side is also tag 2.
                            if (_3.con == 2)
                            {
                                p5 = (Con1_a)_3;
                                var _21 = p5._1;
                                return Globals.av.c(_4, _21);
                            }
                            else
                            {
                                return false;
                            };
                        }
                    case 3:
                        {
                            // Tag 3 carries no fields, so two tag-3 values always match.
                            if (_3.con == 3)
                            {
                                return true;
                            };
                            return false;
                        }
                    case 4:
                        {
                            var p6 = (Con2_c)_4;
                            var _22 = p6._1;
                            var _23 = p6._2;
                            // Each tag-4 side holds two linked lists. Lengths are compared
                            // pairwise before any contents, so lists of different shapes return
                            // false early.
                            if (_3.con == 4)
                            {
                                p6 = (Con2_c)_3;
                                var _24 = p6._1;
                                var _25 = p6._2;
                                var _res3 = _22;
                                var _26 = 0;
                                var _27 = _res3;
                                // Counts nodes by following _2 until null, so a null list counts 0
                                // and a three-node chain counts 3.
                                while (true)
                                {
                                    var _28 = _27 == null;
                                    if (_28)
                                    {
                                        break;
                                    };
                                    _26 += 1;
                                    _27 = _27._2;
                                };
                                var _res4 = _24;
                                var _29 = 0;
                                _27 = _res4;
                                while (true)
                                {
                                    var _28 = _27 == null;
                                    if (_28)
                                    {
                                        break;
                                    };
                                    _29 += 1;
                                    _27 = _27._2;
                                };
                                var _30 = _26 == _29;
                                // The second lists are counted only when the first lists agree.
                                // _30 ends true only if both pairs of lengths are equal, so
                                // lengths 2 and 2 followed by 1 and 0 give false.
                                if (_30)
                                {
                                    var _res5 = _23;
                                    _26 = 0;
                                    var _31 = _res5;
                                    while (true)
                                    {
                                        _30 = _31 == null;
                                        if (_30)
                                        {
                                            break;
                                        };
                                        _26 += 1;
                                        _31 = _31._2;
                                    };
                                    var _res6 = _25;
                                    _29 = 0;
                                    _31 = _res6;
                                    while (true)
                                    {
                                        _30 = _31 == null;
                                        if (_30)
                                        {
                                            break;
                                        };
                                        _29 += 1;
                                        _31 = _31._2;
                                    };
                                    _30 = _26 == _29;
                                };
                                if (!_30)
                                {
                                    return false;
                                };
                                // For the contents, a base is built from the left first list with
                                // Globals.iq and Globals.hx. Each side's second list goes through
                                // Globals.iy with a Clos_by or Clos_bz, built from that side's
                                // first list and a jv result using Clos_e or Clos_f. Globals.it
                                // joins the two results, and Globals.iu decides using this object.
                                var _32 = Globals.iq(Globals.hx, _res3);
                                var p7 = new Clos_e();
                                var _33 = Globals.jv(p7, _32);
                                var p8 = new Clos_by(_res3, _33);
                                Fun _34 = p8;
                                var _35 = Globals.iy(_34, _23);
                                var p9 = new Clos_f();
                                _33 = Globals.jv(p9, _32);
                                var p10 = new Clos_bz(_res4, _33);
                                _34 = p10;
                                var _36 = Globals.iy(_34, _25);
                                var _37 = Globals.it(_35, _36, null);
                                return Globals.iu(this, _37);
                            }
                            else
                            {
                                return false;
                            };
                        }
                    case 5:
                        {
                            var p11 = (Con2_d)_4;
                            _4 = p11._1;
                            var _38 = p11._2;
                            // Tag 5 compares both fields pairwise through Globals.av.c, and the
                            // second pair is compared only when the first matched.
                            if (_3.con == 5)
                            {
                                p11 = (Con2_d)_3;
                                _3 = p11._2;
                                var _39 = Globals.av.c(_4, p11._1);
                                if (!_39)
                                {
                                    return false;
                                };
                                return Globals.av.c(_38, _3);
                            }
                            else
                            {
                                return false;
                            };
                        }
                };
                // A left value outside tags 1 to 5 is cast to Con3_a, so it must really be one or
                // the cast throws. The right side must carry tag 0, or the result is false.
                var p0 = (Con3_a)_4;
                var _5 = p0._1;
                _4 = p0._2;
                var _6 = p0._3;
                if (_3.con != 0)
                {
                    return false;
                };
                p0 = (Con3_a)_3;
                var _7 = p0._1;
                _3 = p0._2;
                var _8 = p0._3;
                // The first-field lists of both sides are counted as in tag 4, and a length
                // mismatch returns false before any sub-term is rewritten.
                var _res = _5;
                var _9 = 0;
                var _10 = _res;
                while (true)
                {
                    var _11 = _10 == null;
                    if (_11)
                    {
                        break;
                    };
                    _9 += 1;
                    _10 = _10._2;
                };
                var _res2 = _7;
                var _12 = 0;
                _10 = _res2;
                while (true)
                {
                    var _11 = _10 == null;
                    if (_11)
                    {
                        break;
                    };
                    _12 += 1;
                    _10 = _10._2;
                };
                var _13 = _9 == _12;
                if (!_13)
                {
                    return false;
                };
                // Each of the four sub-terms goes through Globals.jk with its own side's list and
                // a jv result, using Clos_a, Clos_j, Clos_c and Clos_d in turn. The right side's
                // terms use the right list _res2, but the jv base always comes from the left list.
                _10 = Globals.iq(Globals.hx, _res);
                var p1 = new Clos_a();
                var _14 = Globals.jv(p1, _10);
                _4 = Globals.jk(_res, _14, _4);
                var p2 = new Clos_j();
                _14 = Globals.jv(p2, _10);
                _6 = Globals.jk(_res, _14, _6);
                var p3 = new Clos_c();
                _14 = Globals.jv(p3, _10);
                _3 = Globals.jk(_res2, _14, _3);
                var _d = new Clos_d();
                _14 = Globals.jv(_d, _10);
                _8 = Globals.jk(_res2, _14, _8);
                var _15 = new Tuple2_ab(_4, _3);
                // The first sub-terms are compared recursively. Only on a match does the loop
                // continue, with the second sub-terms as the new pair.
                _13 = H(_15);
                if (!_13)
                {
                    return false;
                };
                vhjp = new Tuple2_ab(_6, _8);
            }
        }

        internal sealed override Tuple2_aq ag(Tuple2_p vjzv)
        {
            return Globals.jw(1, vjzv);
        }

        internal sealed override Tuple2_ac D(Tuple2_ah verv)
        {
            return Globals.je(Globals.au, verv._1, verv._2);
        }

        internal sealed override string v(Tuple2_h vdtc)
        {
            // Puts a question mark before and a period after the text from Globals.hv.v, so text
            // "x" becomes "?x.".
            var _2 = Globals.hv.v(vdtc);
            _2 = "?" + _2;
            _2 = _2 + ".";
            return _2;
        }

        internal sealed override bool am(string vkqd)
        {
            // Matches only the exact, case-sensitive text "-fprint". A null argument throws,
            // because Equals is called on it.
            return vkqd.Equals("-fprint");
        }

        internal sealed override Data R(Tuple2_h vhlk)
        {
            // Wraps the pair's two parts in a Con2_a with 0 as the third constructor argument, the
            // same as F does.
            return new Con2_a(vhlk._1, vhlk._2, 0);
        }

        internal sealed override Tuple2_ac C(Data vhfp)
        {
            // Tags 1 and 3 give null. Tags 2 and 5 convert their payloads through Globals.ig.C.
            // Tag 4 and the fall-through case build their result from converted parts.
            switch (vhfp.con)
            {
                case 1:
                    {
                        return null;
                    }
                case 2:
                    {
                        var p2 = (Con1_a)vhfp;
                        var _8 = p2._1;
                        var _res2 = Globals.ig.C(_8);
                        return _res2;
                    }
                case 3:
                    {
                        return null;
                    }
                case 4:
                    {
                        var p3 = (Con2_c)vhfp;
                        var _9 = p3._2;
                        // Calls Globals.im with this object on the second list, then jl with a
                        // fresh Clos_bv, null and that result. jx then receives a Clos_bw built
                        // from the first list together with that value.
                        var _res3 = Globals.im(this, _9);
                        var _11 = new Clos_bv();
                        var _16 = Globals.jl(_11, null, _res3);
                        var p4 = new Clos_bw(p3._1);
                        var _res4 = p4;
                        return Globals.jx(_res4, _16);
                    }
                case 5:
                    {
                        var p5 = (Con2_d)vhfp;
                        var _12 = p5._1;
                        var _13 = Globals.ig.C(_12);
                        var _14 = Globals.ig.C(p5._2);
                        // Both fields are converted separately, paired, and given to Globals.jj
                        // with Globals.au.
                        var _15 = new Tuple2_ah(_13, _14);
                        return Globals.jj(Globals.au, _15);
                    }
            };
            // Other tags are taken as Con3_a. Both sub-terms are converted by recursing into C,
            // joined through jj, and handed to jx with a Clos_bu built from the first field, so
            // recursion depth follows nesting depth.
            var p0 = (Con3_a)vhfp;
            var _3 = p0._1;
            var _4 = C(p0._2);
            var _5 = C(p0._3);
            var _6 = new Tuple2_ah(_4, _5);
            var _7 = Globals.jj(Globals.au, _6);
            var p1 = new Clos_bu(_3);
            var _res = p1;
            return Globals.jx(_res, _7);
        }

        internal sealed override Tuple2_f t(Tuple2_l vazp)
        {
            // Always returns 10, paired with a triple of Globals.fi and the argument's two parts.
            var _1 = new Tuple3_a(Globals.fi, vazp._1, vazp._2);
            return new Tuple2_f(10, _1);
        }

        internal sealed override Tuple2_h z(Tuple2_x vdmy)
        {
            return vdmy._1;
        }
    }
}
