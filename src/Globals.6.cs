/*
 * Static helpers for an LR parser and a proof-checking translator. A parse starts at nv, which
 * seeds a queue of parser configurations, runs mw, and calls nu to repair each syntax error before
 * mm finishes. nj, nk and nl rebuild action lists from a packed character string: they read it two
 * characters at a time at the index in bu._1, so their calls must run in stream order. ns and nq
 * turn checked statement and value trees into nested binding nodes with their types passed through
 * ib.E. ob checks a value against an expected type and reports failures through nn. The rest are
 * recursive map, filter and fold helpers over null-terminated linked tuples, digit tests, and text
 * renderers for procedure types and contexts.
 */
namespace ap {
	internal partial class Globals {
		/// <summary>
		/// Finds the entry for request._2 in the row list rows[request._1] and returns its value.
		/// The symbol and key arguments are reassigned before they are read, so their incoming
		/// values play no part.
		/// </summary>
		internal static int mz(Tuple3_b[] rows, int symbol, Tuple2_q[] actions, int key, int state, Tuple2_bf request) {
			symbol = request._2;
			Tuple3_b entry = rows[request._1];
			// The result is wrapped so that a found value of 0 can still be told apart from a
			// miss.
			Tuple1_j found = null;
			while (entry != null) {
				key = entry._1;
				// Keys in a row are taken to be in ascending order, so the first key at or above
				// the symbol ends the search. With keys 2, 5, 9, symbol 5 returns its value;
				// symbol 6 stops at 9 and throws.
				if (key < symbol) {
					entry = entry._3;
					continue;
				}
				if (key == symbol) {
					found = new Tuple1_j(entry._2);
				}
				break;
			}
			if (found != null) {
				return found._1;
			}
			// Reached only when the row has no entry for the symbol, or when the row is empty.
			aq = " at LrTable:71.18-32";
			throw new ao.LrTable.Goto(request);
		}

		/// <summary>
		/// Maps mapper.Q over the list in order and keeps the order; an empty (null) list gives
		/// null. The recursion is as deep as the list is long.
		/// </summary>
		internal static Tuple2_al na(Fun mapper, Tuple2_z list) {
			if (list != null) {
				Tuple2_ab head = mapper.Q(list._1);
				Tuple2_al tail = na(mapper, list._2);
				return new Tuple2_al(head, tail);
			}
			return null;
		}

		internal static Tuple2_aq nb(Tuple2_o items, Fun mapper) {
			// le starts with a null, that is empty, accumulator.
			Fun wrapped = new Clos_t(mapper);
			return le(wrapped, null, items);
		}

		/// <summary>
		/// Right fold: the tail is folded first, then folder.aj combines the head with that result.
		/// For [a, b] and 0 this is aj(a, aj(b, 0)).
		/// </summary>
		internal static int nc(Fun folder, int accumulator, Tuple2_aq list) {
			if (list != null) {
				accumulator = nc(folder, accumulator, list._2);
				return folder.aj(new Tuple2_as(list._1, accumulator));
			}
			return accumulator;
		}

		/// <summary>
		/// Returns the last element by walking to the final cell. An empty list throws bb.
		/// </summary>
		internal static string nd(Tuple2_m list) {
			if (list == null) {
				aq = " at List:28.22-33";
				throw bb;
			}
			while (list._2 != null) {
				list = list._2;
			}
			return list._1;
		}

		/// <summary>
		/// Right fold like nc, with folder.ab applied from the last element back to the first.
		/// </summary>
		internal static Tuple2_n ne(Fun folder, Tuple2_n accumulator, Tuple2_c list) {
			if (list != null) {
				accumulator = ne(folder, accumulator, list._2);
				return folder.ab(new Tuple2_ao(list._1, accumulator));
			}
			return accumulator;
		}

		internal static Tuple2_al nf(Fun mapper, Tuple2_z list) {
			return na(mapper, list);
		}

		internal static Tuple2_ac ng(Fun mapper, Tuple2_ad list) {
			if (list != null) {
				Tuple2_h head = mapper.z(list._1);
				Tuple2_ac tail = ng(mapper, list._2);
				return new Tuple2_ac(head, tail);
			}
			return null;
		}

		internal static Tuple2_m nh(Fun mapper, Tuple2_j list) {
			if (list != null) {
				string head = mapper.w(list._1);
				Tuple2_m tail = nh(mapper, list._2);
				return new Tuple2_m(head, tail);
			}
			return null;
		}

		/// <summary>
		/// Tells whether c is a digit in the given radix. Radix 8 accepts '0'..'7'; radix 16 also
		/// accepts 'a'..'f' and 'A'..'F'.
		/// </summary>
		internal static bool ni(char c, int radix) {
			if (radix < 11) {
				if ('0' > c) {
					return false;
				}
				// For a small radix only '0' up to '0' + radix - 1 passes. A character below '0'
				// was already rejected.
				return c < 48 + radix;
			}
			if ('0' <= c && c <= '9') {
				return true;
			}
			if ('a' <= c && c < 97 + (radix - 10)) {
				return true;
			}
			// A character between '9' and 'A', or a lowercase letter past the range, fails here or
			// against the uppercase bound below. For radix 16, 'g' (103) is not below 71.
			if ('A' > c) {
				return false;
			}
			return c < 65 + (radix - 10);
		}

		/// <summary>
		/// Reads records until the index in bu._1 reaches gw. Each record holds a tag, then an nl
		/// entry list, and becomes one Tuple2_q(entries, value) in stream order.
		/// </summary>
		internal static Tuple2_bk nj() {
			if (bu._1 >= gw) {
				return null;
			}
			// Tag 0 selects bx, tag 1 selects bv, and any higher tag n selects bw[n - 2].
			int tag = nk();
			Data value;
			if (tag == 0) {
				value = bx;
			} else if (tag == 1) {
				value = bv;
			} else {
				value = bw[tag - 2];
			}
			// The entries must be read before the recursive call. Both advance the same index, so
			// swapping them would misread the stream.
			Tuple3_c entries = nl();
			Tuple2_bk rest = nj();
			return new Tuple2_bk(new Tuple2_q(entries, value), rest);
		}

		/// <summary>
		/// Reads one 16-bit value from two characters, low byte first, and moves the index on by 2.
		/// The characters 5 and 1 give 5 + 1 * 256 = 261.
		/// </summary>
		internal static int nk() {
			int position = bu._1;
			bu._1 = position + 2;
			char low = bt._1[position];
			char high = bt._1[position + 1];
			return low + high * 256;
		}

		internal static Tuple3_c nl() {
			int key = nk();
			// A key of 0 ends the list, so stored keys are one more than their real value. A read
			// of 4 gives key 3.
			if (key == 0) {
				return null;
			}
			int tag = nk();
			Data value;
			if (tag == 0) {
				value = bx;
			} else if (tag == 1) {
				value = bv;
			} else {
				value = bw[tag - 2];
			}
			Tuple3_c rest = nl();
			return new Tuple3_c(key - 1, value, rest);
		}

		/// <summary>
		/// Appends second to first. The cells of first are copied and second is shared as the tail:
		/// [1, 2] and [3] give new cells for 1 and 2 that point at the original [3].
		/// </summary>
		internal static Tuple2_ak nm(Tuple2_ak first, Tuple2_ak second) {
			if (first != null) {
				second = nm(first._2, second);
				return new Tuple2_ak(first._1, second);
			}
			return second;
		}

		/// <summary>
		/// Builds a diagnostic block of gamma, omega, the expression type and the value rendered by
		/// lb with lines joined by " | ". It then puts that block before message and returns what
		/// mk gives for the position. ob returns this result as its failure verdict.
		/// </summary>
		internal static bool nn(Tuple2_ad gamma, Tuple2_ad omega, Data exprType, Data value, Tuple3_d position, string message) {
			string text = "\n\nGamma: [" + lx(false, false, false, gamma);
			text += "]\nOmega: [";
			text += lx(false, false, false, omega);
			text += "]\nExpr type: ";
			text += ik(false, false, false, exprType);
			text += "\n\n";
			Tuple2_m lines = lb(0, false, false, true, false, new Tuple2_ab(value, exprType));
			text += kl(" | ", lines);
			text += "\n\n";
			message = text + message;
			return mk(position._1, position._2, position._3, message);
		}

		internal static Tuple2_m no(Fun mapper, Tuple2_ad list) {
			if (list != null) {
				string head = mapper.y(list._1);
				Tuple2_m tail = no(mapper, list._2);
				return new Tuple2_m(head, tail);
			}
			return null;
		}

		/// <summary>
		/// Removes the first element that equals.c(item, head) accepts and returns (found,
		/// remaining list). Cells before the match are rebuilt and the tail after it is shared:
		/// removing 2 from [1, 2, 3] gives (true, [1, 3]). With no match the result is (false, a
		/// full copy).
		/// </summary>
		internal static Tuple2_bq np(Fun equals, Data item, Tuple2_j list) {
			if (list == null) {
				return new Tuple2_bq(false, null);
			}
			Tuple2_j tail = list._2;
			Data head = list._1;
			if (equals.c(item, head)) {
				return new Tuple2_bq(true, tail);
			}
			Tuple2_bq rest = np(equals, item, tail);
			if (rest._1) {
				return new Tuple2_bq(true, new Tuple2_j(head, rest._2));
			}
			return new Tuple2_bq(false, new Tuple2_j(head, rest._2));
		}

		/// <summary>
		/// Translates a value. A procedure (con 1) becomes a Con2_l with tag 5 over its translated
		/// body. Con 2 becomes fz. A located wrapper (con 3) is unwrapped by looping. Anything else
		/// is taken as a number and built by nr.
		/// </summary>
		internal static Tuple2_ab nq(Data value, Data type) {
			while (true) {
				switch (value.con) {
				case 1: {
					Con5_b proc = value as Con5_b;
					Tuple2_az body = proc._5;
					Tuple2_aw inner = body._1;
					// The parameters come from the procedure's second field, and the names used
					// inside the body come from the bindings of its scope.
					Tuple2_ad parameters = mp(new Clos_h(), proc._2);
					Tuple2_ac names = kr(new Clos_dh(), body._2._2);
					Tuple2_ab translated = ns(inner._1, inner._2, names);
					return new Tuple2_ab(new Con2_l(parameters, translated, 5), ib.E(type));
				}
				case 2:
					return new Tuple2_ab(fz, ib.E(type));
				case 3: {
					Con2_g located = value as Con2_g;
					value = located._1;
					continue;
				}
				default: {
					Con1_c number = value as Con1_c;
					return nr(number._1);
				}
				}
			}
		}

		/// <summary>
		/// Builds the pair for count by building count - 1 first, so recursion is count deep and 0
		/// gives (fw, fx). Each step needs the previous type to have con 2, or it throws fy.
		/// </summary>
		internal static Tuple2_ab nr(int count) {
			if (count == 0) {
				return new Tuple2_ab(fw, fx);
			}
			Tuple2_ab previous = nr(count - 1);
			Data type = previous._2;
			if (type.con == 2) {
				Con1_a wrapped = type as Con1_a;
				return new Tuple2_ab(new Con2_d(previous._1, type, 0), new Con1_a(new Con2_b(bs, new Tuple2_j(wrapped._1, null), 1), 2));
			}
			aq = " at FunTranslation:107.18-79";
			throw fy;
		}

		/// <summary>
		/// Translates a statement tree into a chain of Con3_d nodes with tag 10. Each node holds
		/// the new bindings, their initial value and the translated rest. Every returned pair
		/// carries result, built by op from the scope's locals and the bindings visible under
		/// names. Wrappers are unwrapped by looping, while each rest is translated by recursion, so
		/// the depth grows with the length of the sequence.
		/// </summary>
		internal static Tuple2_ab ns(Data expr, Tuple2_ae scope, Tuple2_ac names) {
			while (true) {
				Tuple2_ad bindings = scope._2;
				Tuple2_ac locals = scope._1;
				Tuple2_ad visible = lp(au, aw, names, bindings);
				Data result = op(locals, visible);
				// Con 2 is a sequence of a first statement and a rest; con 3, 4 and 5 and the
				// default are single forms handled further down.
				switch (expr.con) {
				case 2: {
					Con2_j sequence = expr as Con2_j;
					Data first = sequence._1;
					Tuple2_aw rest = sequence._2;
					switch (first.con) {
					case 1: {
						Con2_h declaration = first as Con2_h;
						Tuple2_h name = declaration._1;
						Data type = declaration._2;
						// A declaration is only translated when its type has con 1; any other type
						// throws fr.
						if (type.con == 1) {
							Con1_a wrapped = type as Con1_a;
							Data erased = ib.E(new Con1_a(new Con2_b(bs, new Tuple2_j(wrapped._1, null), 1), 1));
							Data erasedType = ib.E(type);
							// The initial value wraps the declared name in a Con2_d with tag 6 and
							// is passed to oq with the erased type as both targets.
							Tuple2_ab initial = oq(new Con2_d(new Con2_a(name._1, name._2, 2), erasedType, 6), erased, erased);
							Tuple2_ab continuation = ns(rest._1, rest._2, names);
							return new Tuple2_ab(new Con3_d(new Tuple2_ad(new Tuple2_x(name, erased), null), initial, continuation, 10), result);
						}
						aq = " at FunTranslation:183.74-93";
						throw fr;
					}
					case 2: {
						Con5_d proc = first as Con5_d;
						Tuple2_h procName = proc._2;
						Tuple2_ab procBody = proc._3;
						Tuple2_az procDef = proc._5;
						Tuple2_ae procScope = procDef._2;
						Tuple2_ad procBindings = procScope._2;
						Tuple2_ac procLocals = procScope._1;
						Tuple2_aw procInner = procDef._1;
						int nameIndex = procName._2;
						string nameText = procName._1;
						// Three variants of the procedure's bindings are built from its name:
						// renamed (also using proc._4), others, and substituted, where the name is
						// replaced by a Con2_b over a reference to the procedure itself.
						Tuple2_ad renamed = mp(new Clos_ci(proc._4, nameIndex, nameText), procBindings);
						Tuple2_ad others = mp(new Clos_de(nameIndex, nameText), procBindings);
						Data localsType = op(procLocals, procBindings);
						Data self = new Con2_a(nameText, nameIndex, 0);
						Tuple2_ad substituted = mp(new Clos_p(nameIndex, nameText, new Con2_b(bs, new Tuple2_j(self, null), 1)), procBindings);
						Data substitutedType = op(procLocals, substituted);
						Tuple2_ad declared = mp(new Clos_d(), renamed);
						procBody = ix(procBody._1, procBody._2);
						Tuple2_al arguments = os(new Clos_j(), others);
						Data othersType = op(procLocals, others);
						Data selfRef = new Con1_a(self, 2);
						Tuple2_ad parameters = mp(new Clos_e(), procBindings);
						Tuple2_ac innerNames = kr(new Clos_df(), procBindings);
						// The procedure body is translated with names taken from its own bindings,
						// not the surrounding names.
						Tuple2_ab inner = ns(procInner._1, procInner._2, innerNames);
						Data procType = new Con3_a(procLocals, localsType, substitutedType, 0);
						Data renamedType = op(procLocals, renamed);
						Tuple2_ab continuation = ns(rest._1, rest._2, names);
						// The bound value is a Con3_e of three parts. The first is the translated
						// procBody. The second is a Con2_k call over the others arguments. The
						// third is a Con2_l that binds proc._1 to the self reference around a
						// Con2_l of the parameters over the body. The procType built from
						// localsType and substitutedType types the inner function.
						return new Tuple2_ab(new Con3_d(declared, new Tuple2_ab(new Con3_e(procBody, new Tuple2_ab(new Con2_k(null, arguments, 9), othersType), new Tuple2_ab(new Con2_l(new Tuple2_ad(new Tuple2_x(proc._1, selfRef), null), new Tuple2_ab(new Con2_l(parameters, inner, 5), procType), 5), new Con3_a(new Tuple2_ac(procName, null), new Con2_c(null, new Tuple2_j(selfRef, null), 4), procType, 0)), 3), renamedType), continuation, 10), result);
					}
					case 3: {
						Con5_c loop = first as Con5_c;
						Tuple2_ab guard = loop._1;
						Tuple2_z invariants = loop._3;
						Tuple2_ad loopBindings = loop._4;
						Tuple2_ad loopLocals = loop._5;
						guard = ix(guard._1, guard._2);
						Data guardType = guard._2;
						// The guard must have an arrow type (con 0) whose target is a Con2_c (con
						// 4) with a null first field and exactly one item of con 3. Any other
						// shape throws fu.
						if (guardType.con == 0) {
							Con3_a arrow = guardType as Con3_a;
							Data target = arrow._3;
							if (target.con == 4) {
								Con2_c targetList = target as Con2_c;
								Tuple2_j targetItems = targetList._2;
								if (targetList._1 == null && targetItems != null && targetItems._1.con == 3 && targetItems._2 == null) {
									Data single = targetItems._1;
									Tuple2_ad declared = mp(new Clos_c(), loopLocals);
									Tuple2_ad merged = lp(au, av, arrow._1, loopBindings);
									Tuple2_j results = om(new Clos_e(), merged);
									Tuple2_al arguments = nf(new Clos_a(), invariants);
									Data invariantType = ot(null, invariants);
									Data localsType = op(null, loopLocals);
									Tuple2_ab continuation = ns(rest._1, rest._2, names);
									// The guard's type is rebuilt with a fresh single-item target
									// of the same shape, and the loop node is tagged 12.
									return new Tuple2_ab(new Con3_d(declared, new Tuple2_ab(new Con3_f(new Tuple2_ab(guard._1, new Con3_a(arrow._1, arrow._2, new Con2_c(null, new Tuple2_j(single, null), 4), 0)), results, new Tuple2_ab(new Con2_k(null, arguments, 9), invariantType), 12), localsType), continuation, 10), result);
								}
							}
						}
						aq = " at FunTranslation:255.16-84";
						throw fu;
					}
					case 4: {
						Con2_i block = first as Con2_i;
						Tuple2_aw blockBody = block._1;
						Tuple2_ad blockBindings = block._2._2;
						Tuple2_ad declared = mp(new Clos_f(), blockBindings);
						Tuple2_ac blockNames = kr(new Clos_dg(), blockBindings);
						Tuple2_ab body = ns(blockBody._1, blockBody._2, blockNames);
						Tuple2_ab continuation = ns(rest._1, rest._2, names);
						return new Tuple2_ab(new Con3_d(declared, body, continuation, 10), result);
					}
					// The scoped body is translated with its own binding names and wrapped in a
					// Con2_m with tag 13 that keeps scoped._1.
					case 5: {
						Con3_b scoped = first as Con3_b;
						Tuple2_az scopedDef = scoped._3;
						Tuple2_ae scopedScope = scopedDef._2;
						Tuple2_ad scopedBindings = scopedScope._2;
						Tuple2_aw scopedBody = scopedDef._1;
						Tuple2_ad declared = mp(new Clos_j(), scopedBindings);
						Tuple2_ac scopedNames = kr(new Clos_dd(), scopedBindings);
						Tuple2_ab body = ns(scopedBody._1, scopedBody._2, scopedNames);
						Data scopedType = op(scopedScope._1, scopedBindings);
						Tuple2_ab continuation = ns(rest._1, rest._2, names);
						return new Tuple2_ab(new Con3_d(declared, new Tuple2_ab(new Con2_m(scoped._1, body, 13), scopedType), continuation, 10), result);
					}
					case 6: {
						Con3_c assignment = first as Con3_c;
						Data assignedType = assignment._2;
						Tuple2_ab assigned = assignment._3;
						Data erased = ib.E(assignedType);
						// The value goes through ix first and then oq toward the erased type, so
						// the binding and the value agree on the type passed through ib.E.
						assigned = ix(assigned._1, assigned._2);
						assigned = oq(assigned._1, assigned._2, ib.E(assignedType));
						Tuple2_ab continuation = ns(rest._1, rest._2, names);
						return new Tuple2_ab(new Con3_d(new Tuple2_ad(new Tuple2_x(assignment._1, erased), null), assigned, continuation, 10), result);
					}
					// Unlike case 3, this loop only needs an arrow guard with a con 4 target. Its
					// locals type uses the target's first field, and its node is tagged 4.
					case 7: {
						Con5_c loop = first as Con5_c;
						Tuple2_ab guard = loop._1;
						Tuple2_z invariants = loop._3;
						Tuple2_ad loopBindings = loop._4;
						Tuple2_ad loopLocals = loop._5;
						guard = ix(guard._1, guard._2);
						Data guardType = guard._2;
						if (guardType.con == 0) {
							Con3_a arrow = guardType as Con3_a;
							Data target = arrow._3;
							if (target.con == 4) {
								Con2_c targetList = target as Con2_c;
								Tuple2_ad declared = mp(new Clos_g(), loopLocals);
								Tuple2_ad merged = lp(au, av, arrow._1, loopBindings);
								Tuple2_j results = om(new Clos_f(), merged);
								Tuple2_al arguments = nf(new Clos_j(), invariants);
								Data invariantType = ot(null, invariants);
								Data localsType = op(targetList._1, loopLocals);
								Tuple2_ab continuation = ns(rest._1, rest._2, names);
								return new Tuple2_ab(new Con3_d(declared, new Tuple2_ab(new Con3_f(new Tuple2_ab(guard._1, guardType), results, new Tuple2_ab(new Con2_k(null, arguments, 9), invariantType), 4), localsType), continuation, 10), result);
							}
						}
						aq = " at FunTranslation:206.16-87";
						throw fs;
					}
					case 8: {
						Con2_g wrapped = first as Con2_g;
						// The wrapper is dropped and the sequence rebuilt with the same rest, so
						// its position field is lost. The scope is rebuilt from the same locals
						// and bindings.
						expr = new Con2_j(wrapped._1, rest, 2);
						scope = new Tuple2_ae(locals, bindings);
						continue;
					}
					default: {
						Con2_h declaration = first as Con2_h;
						Tuple2_h name = declaration._1;
						Data type = declaration._2;
						// Same as case 1 except that fo takes the place of bs and the Con2_d tag
						// is 7; a type whose con is not 1 throws fr.
						if (type.con == 1) {
							Con1_a wrapped = type as Con1_a;
							Data erased = ib.E(new Con1_a(new Con2_b(fo, new Tuple2_j(wrapped._1, null), 1), 1));
							Data erasedType = ib.E(type);
							Tuple2_ab initial = oq(new Con2_d(new Con2_a(name._1, name._2, 2), erasedType, 7), erased, erased);
							Tuple2_ab continuation = ns(rest._1, rest._2, names);
							return new Tuple2_ab(new Con3_d(new Tuple2_ad(new Tuple2_x(name, erased), null), initial, continuation, 10), result);
						}
						aq = " at FunTranslation:190.74-93";
						throw fr;
					}
					}
				}
				case 3: {
					// A call's arguments are the visible bindings picked by Clos_cz, and its
					// results come from the locals picked by Clos_cu, both keyed on call._1.
					Con1_d call = expr as Con1_d;
					Tuple2_ad target = call._1;
					Fun filter = new Clos_cz(target);
					Tuple2_ad available = lp(au, aw, names, bindings);
					Tuple2_ad selected = mp(filter, available);
					Tuple2_ad targetBindings = lq(new Clos_cu(target), locals);
					Tuple2_j results = om(new Clos_d(), targetBindings);
					Tuple2_al arguments = os(new Clos_a(), selected);
					return new Tuple2_ab(new Con2_k(results, arguments, 9), result);
				}
				case 4: {
					Con5_e branch = expr as Con5_e;
					Tuple2_aw body = branch._1;
					Tuple2_ab condition = branch._4;
					Tuple2_ab translated = ns(body._1, body._2, names);
					// Only the bindings of branch._2 accepted by Clos_k(names) give the type
					// stored with the branch.
					Tuple2_ad kept = nx(new Clos_k(names), branch._2);
					Data keptType = op(null, kept);
					condition = ix(condition._1, condition._2);
					return new Tuple2_ab(new Con4_c(translated, keptType, branch._3, condition, 11), result);
				}
				case 5: {
					Con2_g wrapped = expr as Con2_g;
					Data inner = wrapped._1;
					scope = new Tuple2_ae(locals, bindings);
					expr = inner;
					continue;
				}
				default: {
					// A binding with its own rest: handled like an assignment in a sequence, with
					// the rest taken from binding._4.
					Con4_b binding = expr as Con4_b;
					Data boundType = binding._2;
					Tuple2_ab bound = binding._3;
					Tuple2_aw rest = binding._4;
					Data erased = ib.E(boundType);
					bound = ix(bound._1, bound._2);
					bound = oq(bound._1, bound._2, ib.E(boundType));
					Tuple2_ab continuation = ns(rest._1, rest._2, names);
					return new Tuple2_ab(new Con3_d(new Tuple2_ad(new Tuple2_x(binding._1, erased), null), bound, continuation, 10), result);
				}
				}
			}
		}

		/// <summary>
		/// Maps mapper.B over the list in order; null gives null.
		/// </summary>
		internal static Tuple2_ac nt(Fun mapper, Tuple2_ac list) {
			if (list != null) {
				Tuple2_h head = mapper.B(list._1);
				Tuple2_ac tail = nt(mapper, list._2);
				return new Tuple2_ac(head, tail);
			}
			return null;
		}

		/// <summary>
		/// ML-Yacc's error repair, at an ERROR with the configurations of the last shifts queued.
		/// Every insertion, substitution and deletion of up to three tokens is tried at each of
		/// them (kj), and the first of those that parse furthest is reported and made; the parse
		/// goes on from the queued configuration it was made at. When none helps, the error is
		/// reported and ParseError raised.
		/// </summary>
		internal static Tuple3_g nu(Tuple2_g lexPair, Tuple2_e stack, Tuple2_b queue) {
			Tuple2_f token = lexPair._1;
			Tuple2_c newestFirst = null;
			try {
				// The queue is drained until mn throws Fifo.Empty, which ends the loop. Prepending
				// each item leaves the last one taken at the head.
				while (true) {
					Tuple2_y taken = mn(queue._1, queue._2);
					newestFirst = new Tuple2_c(taken._1, newestFirst);
					queue = taken._2;
				}
			} catch (ao.LrParser.Fifo.Empty) {
			}
			Tuple2_c oldestFirst = null;
			// Reversing gives the oldest configuration first for ne to number.
			for (Tuple2_c entry = newestFirst; entry != null; entry = entry._2) {
				oldestFirst = new Tuple2_c(entry._1, oldestFirst);
			}
			// Each configuration is numbered by how many shifts it lies before the error.
			Tuple2_o numbered = ne(new Clos_a(), gp, oldestFirst)._2;
			// Candidate changes of six kinds, each from a different closure, are joined with kc
			// into one list.
			Tuple2_aq changes = nb(numbered, new Clos_f());
			changes = kc(nb(numbered, new Clos_e()), changes);
			changes = kc(nb(numbered, new Clos_d()), changes);
			changes = kc(nb(numbered, new Clos_j()), changes);
			changes = kc(nb(numbered, new Clos_a()), changes);
			changes = kc(nb(numbered, new Clos_c()), changes);
			// The fold over all candidates gives maxDist, and Clos_eb(maxDist) then decides which
			// candidates remain.
			int maxDist = nc(new Clos_a(), 0, changes);
			changes = oe(new Clos_eb(maxDist), null, changes);
			// With no candidate left, the error is reported at the left position of the token that
			// failed, and gq is thrown.
			if (changes == null) {
				Tuple3_d location = hi.u(new Tuple2_l(token._2._2, token._2._2));
				jc(location._1, location._2, location._3, "syntax error found at " + lj(token._1));
				aq = null;
				throw gq;
			}
			Tuple6_a change = changes._1;
			new Clos_a().al(change);
			Tuple2_c found = newestFirst;
			// change._1 is the number of shifts back from the newest configuration. Walking that
			// many cells finds the configuration the change applies to, and a walk past the end
			// throws gr.
			for (int n = change._1; n > 0 && found != null; n--) {
				found = found._2;
			}
			if (found == null) {
				throw gr;
			}
			Tuple2_e foundStack = found._1._1;
			Tuple2_g repaired = found._1._2;
			// The change's two token lists are applied to that configuration's token stream:
			// change._3 from its head, then change._2 by nz from its end.
			for (Tuple2_ar orig = change._3; orig != null; orig = orig._2) {
				repaired = new Clos_j().ae(new Tuple2_ap(orig._1, repaired));
			}
			repaired = nz(new Clos_c(), repaired, change._2);
			// The configurations before the one repaired, newest first, are the back of a queue.
			queue = bo.h(new Tuple2_y(new Tuple2_d(foundStack, repaired), new Tuple2_b(null, found._2)));
			// The resumed parse gets change._1 as its step count.
			Tuple5_a result = mw(repaired, foundStack, queue, change._1);
			return new Tuple3_g(result._1, result._2, result._3);
		}

		/// <summary>
		/// ML-Yacc's parse over the token stream: distanceParse (mw) looks 15 shifts ahead,
		/// repairing errors with nu on the way, and mm parses the rest. Gives the value of the
		/// start symbol.
		/// </summary>
		internal static Data nv(Tuple1_c stream) {
			Data node = stream._1;
			Tuple2_g lexPair;
			// An unread cell (con 1) pulls one token through U() and is replaced in stream._1 by a
			// Con2_e holding that token. A later read of the same cell then gets the same token
			// without calling U() again.
			if (node.con == 1) {
				Tuple2_f token = ((Con1_b)node)._1.U();
				Tuple1_c rest = new Tuple1_c(node);
				stream._1 = new Con2_e(token, rest, 0);
				lexPair = new Tuple2_g(token, rest);
			} else {
				Con2_e read = node as Con2_e;
				lexPair = new Tuple2_g(read._1, read._2);
			}
			int leftPos = lexPair._1._2._2;
			// The parse starts in state 0 with fi as its value and the first token's left position
			// as both ends.
			Tuple2_e stack = new Tuple2_e(new Tuple2_f(0, new Tuple3_a(fi, leftPos, leftPos)), null);
			Tuple2_b queue = bo.h(new Tuple2_y(new Tuple2_d(stack, lexPair), bm));
			Tuple5_a result = mw(lexPair, stack, queue, 15);
			// mw stops with an action only at ACCEPT or ERROR, and with none when its steps ran out.
			while (result._5 != null && result._5._1.con != 3) {
				Tuple3_g repaired = nu(result._1, result._2, result._3);
				result = mw(repaired._1, repaired._2, repaired._3, result._4);
			}
			return mm(result._1, result._2, result._3);
		}

		/// <summary>
		/// Calls action.S on each element in list order.
		/// </summary>
		internal static void nw(Fun action, Tuple2_a list) {
			while (list != null) {
				action.S(list._1);
				list = list._2;
			}
		}

		internal static Tuple2_ad nx(Fun keep, Tuple2_ad list) {
			return ny(keep, list);
		}

		/// <summary>
		/// Keeps the elements that keep.J accepts, in order. Rejected elements are skipped by
		/// looping, so only kept elements add to the recursion depth.
		/// </summary>
		internal static Tuple2_ad ny(Fun keep, Tuple2_ad list) {
			while (list != null) {
				Tuple2_ad tail = list._2;
				Tuple2_x head = list._1;
				if (keep.J(head)) {
					Tuple2_ad kept = ny(keep, tail);
					return new Tuple2_ad(head, kept);
				}
				list = tail;
			}
			return null;
		}

		/// <summary>
		/// Right fold over change lists: folder.ae is applied to the last element first.
		/// </summary>
		internal static Tuple2_g nz(Fun folder, Tuple2_g accumulator, Tuple2_ar list) {
			if (list != null) {
				accumulator = nz(folder, accumulator, list._2);
				return folder.ae(new Tuple2_ap(list._1, accumulator));
			}
			return accumulator;
		}

		/// <summary>
		/// The entries of second are filtered by Clos_cs built from equals and the names of first,
		/// and the rest are joined to first by ml. The compare argument takes no part.
		/// </summary>
		internal static Tuple2_ad oa(Fun equals, Fun compare, Tuple2_ad first, Tuple2_ad second) {
			Tuple2_ac names = ou(first);
			Fun notIn = new Clos_cs(equals, names);
			second = nx(notIn, second);
			return ml(first, second);
		}

		internal static bool ob(Tuple2_ad gamma, Tuple2_ad omega, Data expected, Tuple3_d position, Tuple2_ab value) {
			while (true) {
				Data actual = value._2;
				// A mismatch here returns false without going through nn, unlike the later
				// failures, which build a diagnostic.
				if (!aw.c(actual, expected)) {
					return false;
				}
				Data term = value._1;
				switch (term.con) {
				case 1: {
					Con5_b proc = term as Con5_b;
					Tuple2_ac inputs = proc._1;
					Tuple2_ad pre = proc._2;
					Tuple2_ac outputs = proc._3;
					Tuple2_ad post = proc._4;
					Tuple2_az body = proc._5;
					Tuple2_ae bodyScope = body._2;
					Tuple2_ac bodyLocals = bodyScope._1;
					Tuple2_j preTerms = jq(pre);
					Tuple2_j postTerms = jq(post);
					// The checks run in order and each runs only if the earlier ones passed.
					// First, expected must match the procedure's own signature. Second, the
					// outputs must pass ox against the body locals. Third, post must pass oj
					// against the body bindings. Last, the body must pass ow in gamma extended by
					// pre.
					bool ok = aw.c(expected, new Con4_a(inputs, preTerms, outputs, postTerms, 3));
					if (ok) {
						ok = ox(au, outputs, bodyLocals);
					}
					Tuple2_ad bodyBindings = bodyScope._2;
					if (ok) {
						ok = oj(ax, post, bodyBindings);
					}
					if (ok) {
						Tuple2_ad context = oa(au, aw, pre, gamma);
						Tuple2_ad checkedPost = mp(new Clos_a(), bodyBindings);
						ok = ow(context, checkedPost, new Tuple2_ae(bodyLocals, bodyBindings), position, body._1);
					}
					if (!ok) {
						return nn(gamma, omega, expected, new Con2_d(term, actual, 1), position, "ProofChecker.checkValue: T.PROC");
					}
					// Each input must also pass Clos_cu built from gamma.
					if (!lz(new Clos_cu(gamma), inputs)) {
						return nn(gamma, omega, expected, new Con2_d(term, actual, 1), position, "ProofChecker.checkValue: T.PROC");
					}
					return true;
				}
				case 2:
					// A value of con 2 fits only an expected type with con 4.
					if (expected.con == 4) {
						return true;
					}
					return nn(gamma, omega, expected, new Con2_d(term, actual, 1), position, "ProofChecker.checkValue: T.STAR");
				case 3: {
					Con2_g located = term as Con2_g;
					value = new Tuple2_ab(located._1, actual);
					// The wrapper's position replaces the current one, so any diagnostic points at
					// the innermost located term.
					position = located._2;
					continue;
				}
				default: {
					Con1_c number = term as Con1_c;
					Data numberType = kp(number._1);
					// A number is accepted only when expected equals a con 1 Con1_a around kp of
					// that number.
					if (!aw.c(expected, new Con1_a(numberType, 1))) {
						return nn(gamma, omega, expected, new Con2_d(term, actual, 1), position, "ProofChecker.checkValue: T.NUM");
					}
					return true;
				}
				}
			}
		}

		internal static Tuple2_ad oc(Fun mapper, Tuple2_j list) {
			return od(mapper, list);
		}

		/// <summary>
		/// Maps mapper.L over the list in order; null gives null.
		/// </summary>
		internal static Tuple2_ad od(Fun mapper, Tuple2_j list) {
			if (list != null) {
				Tuple2_x head = mapper.L(list._1);
				Tuple2_ad tail = od(mapper, list._2);
				return new Tuple2_ad(head, tail);
			}
			return null;
		}

		/// <summary>
		/// Right fold over Tuple2_aq with folder.ak. nu uses it to filter the repair candidates.
		/// </summary>
		internal static Tuple2_aq oe(Fun folder, Tuple2_aq accumulator, Tuple2_aq list) {
			if (list != null) {
				accumulator = oe(folder, accumulator, list._2);
				return folder.ak(new Tuple2_aq(list._1, accumulator));
			}
			return accumulator;
		}

		/// <summary>
		/// Gives the value of digit c, or -1 if it is not one. The radix argument is a code: 1
		/// means binary, 2 octal, 3 hexadecimal and anything else decimal.
		/// </summary>
		internal static int of(char c, int radix) {
			switch (radix) {
			case 1:
				if (c == '0') {
					return 0;
				}
				if (c == '1') {
					return 1;
				}
				return -1;
			case 2:
				if (!ni(c, 8)) {
					return -1;
				}
				return c - 48;
			case 3:
				if (!ni(c, 16)) {
					return -1;
				}
				if ('0' <= c && c <= '9') {
					return c - 48;
				}
				if ('a' <= c && c <= 'z') {
					// A lowercase letter is shifted by 32 to uppercase and then mapped like one:
					// 'a' (97) gives 97 - 32 - 65 + 10 = 10.
					return c - 32 - 65 + 10;
				}
				return c - 65 + 10;
			default:
				if (!ni(c, 10)) {
					return -1;
				}
				return c - 48;
			}
		}

		/// <summary>
		/// Renders a procedure type as a signature or as a formula, in plain text or through ls for
		/// LaTeX. With input x, pre P, output y and post Q rendered as such, the plain signature is
		/// "proc({x} in P; {y} out Q)". The plain formula is "ForAll x.(P =&gt; Exists y.Q)".
		/// </summary>
		internal static string og(bool asFormula, bool latex, bool compact, Tuple2_ac inputs, Tuple2_j pre, Tuple2_ac outputs, Tuple2_j post) {
			string inputList = kl(", ", kk(hv, inputs));
			string outputList = kl(", ", kk(hv, outputs));
			string preSeparator;
			// Conditions are joined with ", " in a signature and with a conjunction in a formula.
			if (!asFormula) {
				preSeparator = ", ";
			} else if (!latex) {
				preSeparator = " & ";
			} else {
				preSeparator = ls("\\wedge");
			}
			Fun preFormatter = new Clos_cc(compact, latex, asFormula);
			string preText = kl(preSeparator, km(preFormatter, pre));
			string postSeparator;
			if (!asFormula) {
				postSeparator = ", ";
			} else if (!latex) {
				postSeparator = " & ";
			} else {
				postSeparator = ls("\\wedge");
			}
			Fun postFormatter = new Clos_cd(compact, latex, asFormula);
			string postText = kl(postSeparator, km(postFormatter, post));
			if (!asFormula) {
				string text;
				if (!compact) {
					if (!latex) {
						text = "proc";
					} else {
						text = ls("\\mathbf{proc}");
					}
					text += "(";
					// With no inputs or outputs the braces are left out, so the signature starts
					// "proc(in P".
					if (inputs != null) {
						text += "{" + inputList + "} ";
					}
					if (!latex) {
						text += "in";
					} else {
						text += ls("\\mathbf{in}");
					}
					text += " ";
					text += preText;
					text += "; ";
					if (outputs != null) {
						text += "{" + outputList + "} ";
					}
					if (!latex) {
						text += "out";
					} else {
						text += ls("\\mathbf{out}");
					}
					text += " ";
					text += postText;
					text += ")";
					return text;
				}
				// The compact form lists names through ks and puts the conditions in brackets:
				// "proc <inputs>([P] out <outputs>[Q])".
				if (!latex) {
					text = "proc";
				} else {
					text = ls("\\mathbf{proc}");
				}
				text += " ";
				text += ks(new Clos_a(), "", inputs);
				text += "([";
				text += preText;
				text += "] ";
				if (!latex) {
					text += "out";
				} else {
					text += ls("\\mathbf{out}");
				}
				text += " ";
				text += ks(new Clos_j(), "", outputs);
				text += "[";
				text += postText;
				text += "])";
				return text;
			}
			string formula = "";
			if (inputs != null) {
				if (!latex) {
					formula = "ForAll " + inputList + ".";
				} else {
					formula = ls("\\forall") + inputList + ".";
				}
			}
			formula += "(";
			formula += preText;
			if (!latex) {
				formula += " => ";
			} else {
				formula += ls("\\Rightarrow");
			}
			if (outputs != null) {
				string quantifier;
				if (!latex) {
					quantifier = "Exists ";
				} else {
					quantifier = ls("\\exists");
				}
				formula += quantifier + outputList + ".";
			}
			formula += postText;
			formula += ")";
			return formula;
		}

		/// <summary>
		/// Renders one line per binding, "[ type (- names ]", indented by ll(indent). Each later
		/// binding is rendered in the context extended with the earlier ones by mo. This binding's
		/// own line uses the context it was given and lists its name followed by the names of the
		/// bindings after it.
		/// </summary>
		internal static Tuple2_m oi(int indent, Tuple2_ad context, Tuple2_ad bindings) {
			if (bindings == null) {
				return null;
			}
			Tuple2_ad tail = bindings._2;
			Tuple2_x head = bindings._1;
			Data type = head._2;
			Tuple2_h name = head._1;
			Tuple2_ad extended = mo(name._1, name._2, type, context);
			Tuple2_m lines = oi(indent, extended, tail);
			string line = ll(indent);
			line += "[ ";
			line += iz(true, type);
			line += " (- ";
			Tuple2_ac tailNames = kr(new Clos_j(), tail);
			line += lu(false, false, true, new Tuple2_ac(name, tailNames), context);
			line += " ]";
			// The tail's lines are built first, and ku then combines them with this binding's
			// line.
			return ku(lines, new Tuple2_m(line, null));
		}
	}
}
